/*
 * Checks HostDocument through IMelreren: loaded lines reach a subscribed Code handler in order
 * during CycleStart, and a script call reaches its handler with by-ref changes copied back.
 * Handlers are subscribed through the provider that EventProviderTests.Events builds.
 */
namespace Melreren.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using Melreren.Stubs;
    using Xunit;

    public class DocumentTests
    {
        [Fact]
        public void CycleStartHandsEachLoadedLineToTheCodeHandler()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "G0 X1", "G1 Y2", "M30" });
            IMelreren document = new HostDocument();
            List<string> seen = new List<string>();
            EventProviderTests.Events(document).add_Code(seen.Add);

            document.LoadGCodeFile(file);
            document.CycleStart();

            Assert.Equal(new[] { "G0 X1", "G1 Y2", "M30" }, seen);
            // Three lines were handed out, so the line counter stands past the last one; rewinding
            // puts it back at the first.
            Assert.Equal(3, document.GetLineNumber());
            document.RewindGcode();
            Assert.Equal(0, document.GetLineNumber());
            File.Delete(file);
        }

        [Fact]
        public void ScriptCallReachesTheHandlerThroughRefArguments()
        {
            IMelreren document = new HostDocument();
            EventProviderTests.Events(document).add_GetMachVersion((ref short major, ref short minor, ref short build) =>
            {
                major++;
                minor = 7;
                return true;
            });
            IMyScriptObject script = (IMyScriptObject)document.GetScriptDispatch();
            short a = 4, b = 0, c = 9;

            Assert.True(script.GetMachVersion(ref a, ref b, ref c));
            // Traced: major 4 becomes 5, minor 0 becomes 7 and build stays 9; the handler's true
            // is the only non-default answer, so it comes back.
            Assert.Equal((5, 7, 9), (a, b, c));
        }
    }
}
