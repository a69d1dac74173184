/*
 * Checks that showing a FlashWindow makes the first console line "init_", the window handle, "_",
 * and the handle of its single AxShockwaveFlash child. Console output is captured in a
 * StringWriter and restored afterwards.
 */
using System;
using System.IO;
using System.Linq;
using AxShockwaveFlashObjects;
using Xunit;

namespace FlashWrapper
{
    public class FlashWindowTests
    {
        [Fact]
        public void Start_PrintsInitLineWithWindowAndFlashHandles()
        {
            // Saved so the finally block can restore it even if an assertion fails.
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (FlashWindow window = new FlashWindow("sid=abc; uid=1", "7"))
                {
                    window.Show();
                    AxShockwaveFlash flash = window.Controls.OfType<AxShockwaveFlash>().Single();
                    // Only the first line is compared, so any later output is ignored.
                    string first = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0];
                    Assert.Equal($"init_{window.Handle}_{flash.Handle}", first);
                }
            }
            finally
            {
                Console.SetOut(stdout);
            }
        }
    }
}
