// Stand-in for the Figgle package (FIGlet text art), which the package registry here does not
// serve. It offers only what this program calls, FiggleFonts.Standard.Render(string), and hands
// the work on to Spectre.Console's FigletText, whose built-in font is FIGlet's "standard".
using System.IO;
using Spectre.Console;

namespace Figgle
{
    public static class FiggleFonts
    {
        public static FiggleFont Standard { get; } = new FiggleFont();
    }

    public class FiggleFont
    {
        public string Render(string message)
        {
            var writer = new StringWriter();
            var console = AnsiConsole.Create(new AnsiConsoleSettings
            {
                Ansi = AnsiSupport.No,
                ColorSystem = ColorSystemSupport.NoColors,
                Out = new AnsiConsoleOutput(writer),
            });
            console.Profile.Width = 1000;
            console.Write(new FigletText(message));
            return writer.ToString();
        }
    }
}
