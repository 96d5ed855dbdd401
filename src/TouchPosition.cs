/// <summary>
/// Nine screen anchor positions, numbered 0 for Top through 8 for BottomRight.
/// </summary>
public enum TouchPosition{

  Top = 0,
  Middle,
  Bottom,
  TopLeft,
  TopRight,
  MiddleLeft,
  MiddleRight,
  BottomLeft,
  BottomRight

}
