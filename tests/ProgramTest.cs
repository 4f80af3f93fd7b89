/*
 * Starts the built assembly as a separate dotnet process and reads its output line by line: a
 * countdown from 100 to 1, one message, then 1, 7, 49, 343, 2401 and 16807. It then checks that
 * the run took at least 9900 ms, that the process waits for input, and that one typed character
 * lets it exit with code 0 and no more output.
 */
using System.Diagnostics;
using System.Linq;
using Xunit;

public class ProgramTest {
    [Fact]
    public void CountsDownThenListsPowersOfSevenBelow59000AndPauses() {
        Stopwatch stopwatch = Stopwatch.StartNew();
        Process process = Process.Start(new ProcessStartInfo("dotnet", typeof(Start).Assembly.Location) { RedirectStandardInput = true, RedirectStandardOutput = true });
        string[] lines = Enumerable.Range(1, 100).Reverse().Select(number => number.ToString())
            .Append("Let's see how many times you can mulitply by 7 before you reach 59,000!")
            .Concat(new[] { "1", "7", "49", "343", "2401", "16807" }).ToArray();
        foreach (string line in lines) {
            Assert.Equal(line, process.StandardOutput.ReadLine());
        }
        Assert.True(stopwatch.ElapsedMilliseconds >= 9900);
        // If the process is still running a second after its last line, it is waiting rather than
        // finished.
        Assert.False(process.WaitForExit(1000));
        process.StandardInput.Write('x');
        // Closing stdin ends the input stream, so a redirected Console.Read cannot block.
        process.StandardInput.Close();
        Assert.Null(process.StandardOutput.ReadLine());
        process.WaitForExit();
        Assert.Equal(0, process.ExitCode);
    }
}
