// Stand-in for the Microsoft.SmallBasic.Library namespace, which no registry here serves. In place
// of a graphics window it prints to standard output what would be drawn.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
  public sealed class Primitive
  {
    private readonly string text;
    private Primitive(string text) { this.text = text; }
    public static implicit operator Primitive(string text) => new Primitive(text);
    public static implicit operator Primitive(double number) =>
      new Primitive(number.ToString(CultureInfo.InvariantCulture));
    internal double Number => double.Parse(text, CultureInfo.InvariantCulture);
    /// <summary>
    /// Always adds numerically, so non-numeric text throws; Small Basic concatenates such text
    /// instead.
    /// </summary>
    public static Primitive operator +(Primitive a, Primitive b) => a.Number + b.Number;
    public static Primitive operator <=(Primitive a, Primitive b) => a.Number <= b.Number ? "True" : "False";
    public static Primitive operator >=(Primitive a, Primitive b) => a.Number >= b.Number ? "True" : "False";
    public static bool ConvertToBoolean(Primitive value) => value.text == "True";
    public override string ToString() => text;
  }

  public static class GraphicsWindow
  {
    private static readonly Random random = new Random();
    public static Primitive PenColor { get; set; }
    public static Primitive BackgroundColor { set { Console.WriteLine($"Background {value}"); } }
    public static Primitive GetRandomColor() => "#" + random.Next(0x1000000).ToString("X6");
  }

  public static class Turtle
  {
    private static double x, y, angle;
    public static Primitive X { set { x = value.Number; } }
    public static Primitive Y { set { y = value.Number; } }
    public static Primitive Angle { set { angle = value.Number; } }
    public static void TurnRight() { angle += 90; }
    public static void TurnLeft() { angle -= 90; }

    public static void Move(Primitive distance)
    {
      double radians = angle * Math.PI / 180;
      LineTo(x + distance.Number * Math.Sin(radians), y - distance.Number * Math.Cos(radians));
    }

    public static void MoveTo(Primitive toX, Primitive toY) { LineTo(toX.Number, toY.Number); }

    /// <summary>
    /// Prints the segment to standard output instead of drawing it as Small Basic does.
    /// </summary>
    private static void LineTo(double toX, double toY)
    {
      Console.WriteLine($"Line {Text(x)},{Text(y)} {Text(toX)},{Text(toY)} {GraphicsWindow.PenColor}");
      x = toX;
      y = toY;
    }

    private static string Text(double value) => Math.Round(value, 2).ToString(CultureInfo.InvariantCulture);
  }

  public static class TextWindow
  {
    /// <summary>
    /// Empty here; Small Basic waits for a keypress if the text window is visible.
    /// </summary>
    public static void PauseIfVisible() { }
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram() { }
    public static void EndProgram() { }
  }
}
