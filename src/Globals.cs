/// <summary>
/// Static state shared by the room's scripts: the four combination wheel digits, the lamp and
/// dizziness flags, and the escape timer's clock.
/// </summary>
public static class Globals
{
    public static int onArrow1 = 0;
    public static int onArrow2 = 0;
    public static int onArrow3 = 0;
    public static int onArrow4 = 0;

    public static bool lightOn = false;
    public static bool dizzy = false;

    public static int seconds;
    public static int minutes;
    public static bool timerOn;

    public static bool onWhiteCube = false;
    public static bool onBlackCube = false;
}
