/*
 * Enumerations shared by the map controls, plus an interface for tools that hold a MapBox
 * reference.
 */
using System.Windows.Controls;

namespace Braravel.Controls.Silverlight
{
    #region Enums
    public enum MapToolPosition
    { 
        Default,
        UpperLeft,
        MiddleLeft,
        LowerLeft,
        UpperCenter,
        MiddleCenter,
        LowerCenter,
        UpperRight,
        MiddleRight,
        LowerRight
    }

    public enum MapBoxToolClick
    {
        None,
        Left,
        Right,
        Up,
        Down,
        Center
    }

    /// <summary>
    /// MapBox.ClickState maps these four states onto the three ImageBoxClickState modes, with both
    /// zoom states using Select.
    /// </summary>
    public enum MapBoxClickState
    {
        Identify,
        Pan,
        ZoomIn,
        ZoomOut
    }

    /// <summary>
    /// Modes of the inner image box, set only by MapBox.ClickState.
    /// </summary>
    public enum ImageBoxClickState
    {
        Click,
        Pan,
        Select
    }
    #endregion

    #region Interfaces
    public interface IMapTool
    {
        MapBox MapBox { get; set; }
    } 
    #endregion

}
