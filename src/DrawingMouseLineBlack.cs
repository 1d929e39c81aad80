using UnityEngine;

/// <summary>
/// The mouse line drawer that LineTool enables on level 216.
/// </summary>
public class DrawingMouseLineBlack : DrawingMouseLineBase
{
}
