/*
 * Draws a one-line progress bar with a message line beneath it in the console. Both lines are
 * redrawn in place by moving the cursor back to column 0. The last percentage drawn is remembered.
 */
using System;

namespace ConsoleFunctions
{

    static class Code
    {
        private static int _currentProgressPercentage;

        public static void OverwriteConsoleMessage(string message)
        {
            Console.CursorLeft = 0;
            var windowWidth = Console.WindowWidth - 1;
            // Output stays one column short of the window width. With a window width of 81 there
            // are 80 usable columns, so a 100-character message becomes its first 77 characters
            // plus "...".
            if (message.Length > windowWidth)
                message = message.Substring(0, windowWidth - 3) + "...";
            // Padding with spaces erases any leftovers of a longer earlier message.
            message += new string(' ', windowWidth - message.Length);
            Console.Write(message);
        }

        public static void RenderConsoleProgress(int percentage)
        {
            RenderConsoleProgress(percentage, '▐', Console.ForegroundColor, "");
        }
        public static void RenderConsoleProgress(int percentage, char progressBarCharacter, ConsoleColor color, string message)
        {
            _currentProgressPercentage = percentage;

            Console.CursorVisible = false;
            var oldColor = Console.ForegroundColor;
            Console.ForegroundColor = color;

            Console.CursorLeft = 0;
            var windowWidth = Console.WindowWidth - 1;
            // With 80 usable columns, 50 percent fills 40 characters. The percentage must stay
            // within 0 to 100, because above 100 the padding count turns negative and the string
            // constructor throws.
            var charactersToPrint = (int)(windowWidth * percentage / 100.0);
            Console.Write(new string(progressBarCharacter, charactersToPrint) + new string(' ', windowWidth - charactersToPrint));

            if (string.IsNullOrEmpty(message))
                message = "";
            // The message is written on the next row, and the cursor then moves back up so the
            // next call redraws the bar on the same row.
            ++Console.CursorTop;
            OverwriteConsoleMessage(message);
            --Console.CursorTop;
            Console.ForegroundColor = oldColor;
            Console.CursorVisible = true;
        }

        public static int GetCurrentProgressPercentage()
        {
            return _currentProgressPercentage;
        }
    }
}
