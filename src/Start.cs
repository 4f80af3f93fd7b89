/// <summary>
/// Runs the program by calling _SmallBasicProgram._Main and does nothing else.
/// </summary>
public static class Start {
    public static void Main() {
        _SmallBasicProgram._Main();
    }
}
