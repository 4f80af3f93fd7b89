/// <summary>
/// Counts down from 100 to 1 in the text window, one number every 100 ms, then prints successive
/// powers of 7 while they stay under 59,000. _Main runs both phases in order between BeginProgram
/// and EndProgram.
/// </summary>
internal sealed class _SmallBasicProgram {
    private static Microsoft.SmallBasic.Library.Primitive countdown;
    private static Microsoft.SmallBasic.Library.Primitive amount;

    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        countdown = (Microsoft.SmallBasic.Library.Primitive)100d;
        while (true) {
            Microsoft.SmallBasic.Library.Primitive loopValue = countdown;
            Microsoft.SmallBasic.Library.Primitive loopEnd = (Microsoft.SmallBasic.Library.Primitive)1d;
            // The step is -1, so this test always holds and the loop runs while countdown is at
            // least 1, giving 100 iterations.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(-(Microsoft.SmallBasic.Library.Primitive)1d < (Microsoft.SmallBasic.Library.Primitive)0d)) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(loopValue >= loopEnd)) {
                    break;
                }
            } else if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(loopValue <= loopEnd)) {
                break;
            }
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(countdown);
            // Delay takes milliseconds, so the countdown lasts about ten seconds.
            Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)100d);
            countdown += -(Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Let's see how many times you can mulitply by 7 before you reach 59,000!");
        countdown = (Microsoft.SmallBasic.Library.Primitive)1d;
        amount = (Microsoft.SmallBasic.Library.Primitive)1d;
        // Prints 1, 7, 49, 343, 2401 and 16807; the next value, 117649, fails the test.
        while (true) {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(amount < (Microsoft.SmallBasic.Library.Primitive)59000d)) {
                break;
            }
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(amount);
            amount *= (Microsoft.SmallBasic.Library.Primitive)7d;
        }
        // Keeps the window open until a key press before the program ends.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }

    public _SmallBasicProgram() {
    }
}
