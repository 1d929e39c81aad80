using UnityEngine;

/// <summary>
/// The mouse line drawer that LineTool enables on levels up to 200.
/// </summary>
public class DrawingMouseLine1_200 : DrawingMouseLineBase
{
}
