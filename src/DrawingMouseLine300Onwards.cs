using UnityEngine;

/// <summary>
/// The mouse line drawer that LineTool enables on levels over 300.
/// </summary>
public class DrawingMouseLine300Onwards : DrawingMouseLineBase
{
}
