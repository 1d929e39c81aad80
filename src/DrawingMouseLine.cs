using UnityEngine;

/// <summary>
/// The mouse line drawer that LineTool enables on levels 201 to 300, but 216.
/// </summary>
public class DrawingMouseLine : DrawingMouseLineBase
{
}
