/// <summary>
/// Draws a short turtle path in one random pen color on a black graphics window. Starting at
/// (200,200), the turtle draws a 100-unit segment and a 200-unit segment joined by a right turn. It
/// then sets its heading to 15, draws 30 units and ends with a line to (50,90). The static x is the
/// loop counter, and BeginProgram and EndProgram bracket the drawing.
/// </summary>
internal sealed class _SmallBasicProgram
{
  private static Microsoft.SmallBasic.Library.Primitive x;
  internal static void _Main() { Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    Microsoft.SmallBasic.Library.GraphicsWindow.PenColor=
      Microsoft.SmallBasic.Library.GraphicsWindow.GetRandomColor();
    Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor=
      ((Microsoft.SmallBasic.Library.Primitive)"Black");
    Microsoft.SmallBasic.Library.Turtle.X=
      ((Microsoft.SmallBasic.Library.Primitive)200d);
    Microsoft.SmallBasic.Library.Turtle.Y=
      ((Microsoft.SmallBasic.Library.Primitive)200d);
    // x starts at 1 and the test is x <= 1, so the loop body runs exactly once; x becomes 2 and
    // the next check breaks out.
    x=((Microsoft.SmallBasic.Library.Primitive)1d);
    while(true) {
      {
        if(!(Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x <=
          ((Microsoft.SmallBasic.Library.Primitive)1d))))
          {
          break;
        }
      }
      Microsoft.SmallBasic.Library.Turtle.Move(((Microsoft.SmallBasic.Library.Primitive)100d));
      // A right turn of 90 degrees, so the two moves form an L.
      Microsoft.SmallBasic.Library.Turtle.TurnRight();
      Microsoft.SmallBasic.Library.Turtle.Move(((Microsoft.SmallBasic.Library.Primitive)200d));
      x=x+((Microsoft.SmallBasic.Library.Primitive)
        1d);
    }
    Microsoft.SmallBasic.Library.Turtle.TurnLeft();
    // Angle sets an absolute heading, so it replaces the direction left by the TurnLeft above.
    Microsoft.SmallBasic.Library.Turtle.Angle=
      ((Microsoft.SmallBasic.Library.Primitive)"15");
    Microsoft.SmallBasic.Library.Turtle.Move(((Microsoft.SmallBasic.Library.Primitive)30d));
    // MoveTo draws straight to (50,90) whatever the current heading.
    Microsoft.SmallBasic.Library.Turtle.MoveTo(((Microsoft.SmallBasic.Library.Primitive)
      50d),((Microsoft.SmallBasic.Library.Primitive)
      90d));
    Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }
}
