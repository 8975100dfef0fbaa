/*
 * Plain event-argument holders that carry data from the map controls to their event subscribers.
 * Each is a holder with one or two settable properties and no validation, so null strings and
 * objects pass through as given, except MapBoxSelectedPointsEventArgs, whose point list is created
 * with the object and exposed read-only.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Braravel.Controls.Silverlight
{
    public class ImageBoxSelectEventArgs : EventArgs
    {
        Rect _Rect;
        public Rect Rect
        {
            get { return _Rect; }
            set { _Rect = value; }
        }
    }

    public class ImageBoxPanEventArgs : EventArgs
    {
        Point _Point;
        public Point Point
        {
            get { return _Point; }
            set { _Point = value; }
        }
    }

    public class MapBoxSelectedPointsEventArgs : EventArgs
    {
        /// <summary>
        /// The list is created once per instance and never replaced, so a raiser adds points to
        /// ScreenPoints rather than assigning a new list, and a handler sees those same points.
        /// </summary>
        private readonly List<Point> screenPoints = new List<Point>();
        public List<Point> ScreenPoints
        {
            get { return this.screenPoints; }
        }

    }

    public class MapToolBoxToolClickEventArgs : EventArgs
    {
        MapBoxToolClick _MapBoxToolClick;
        public MapBoxToolClick MapBoxToolClick
        {
            get { return _MapBoxToolClick; }
            set { _MapBoxToolClick = value; }
        }
    }

    public class MapToolBoxClickStateEventArgs : EventArgs
    {
        MapBoxClickState _MapBoxClickState;
        public MapBoxClickState MapBoxClickState
        {
            get { return _MapBoxClickState; }
            set { _MapBoxClickState = value; }
        }
    }

    /// <summary>
    /// Both values stay as raw text; NumberString is not parsed here, so a non-numeric or empty
    /// entry reaches handlers unchanged.
    /// </summary>
    public class MapSearchSearchButtonClickedEventArgs : EventArgs
    {
        private string searchString;
        public string SearchString
        {
            get { return searchString; }
            set { searchString = value; }

        }

        private string numberString;
        public string NumberString
        {
            get { return numberString; }
            set { numberString = value; }

        }

    }

    public class MapInterestSearchButtonClickedEventArgs : EventArgs
    {
        private string layerName;
        public string LayerName
        {
            get { return layerName; }
            set { layerName = value; }

        }

        private string filter;
        public string Filter
        {
            get { return filter; }
            set { filter = value; }

        }
    }

    /// <summary>
    /// X and Y default to 0 until set, so an unset coordinate cannot be told apart from a real
    /// origin point.
    /// </summary>
    public class MapInterestFindButtonClickedEventArgs : EventArgs
    {
        private double x;
        public double X
        {
            get { return x; }
            set { x = value; }

        }

        private double y;
        public double Y
        {
            get { return y; }
            set { y = value; }

        }
    }

    public class MapAttributesOKButtonClickedEventArgs : EventArgs
    {
        /// <summary>
        /// MapFeatureAttributes fills this with the data grid's selected row and raises its event
        /// only when that row is non-null.
        /// </summary>
        private object selectedObject;
        public object SelectedObject
        {
            get { return selectedObject; }
            set { selectedObject = value; }
        }
    }
}
