/*
 * View model for a selected geo object and its neighbors. Choosing a geo object notifies bindings,
 * recomputes whether the query grid shows and clears the neighbors. Assigning neighbors gives each
 * one a weighted share in order of distance, then wraps them in a paged view sorted by that share,
 * descending. Each new result set resets NearestNeighbors to the total result count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;

namespace ALDATEC.Atlantas.DiaxwronWebClient
{
    public class QueriesViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The empty default handler lets RaisePropertyChanged invoke the event without a null
        /// check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (d, e) => { };

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        GeoObjectConnection _SelectedGeoObject;

        GeoObjectConnectionNeighbor[] _Neighbors;

        public QueriesViewModel()
        {
        }

        public GeoObjectConnection SelectedGeoObject
        {
            get
            {
                return _SelectedGeoObject;
            }
            set
            {
                _SelectedGeoObject = value;
                RaisePropertyChanged("SelectedGeoObject");
                RaisePropertyChanged("QueryGridVisibility");
                // Through the setters below, this also nulls QueryResults and sets
                // NearestNeighbors to 0.
                Neighbors = null;
            }
        }

        public Visibility QueryGridVisibility
        {
            get
            {
                if (DesignerProperties.IsInDesignTool)
                    return Visibility.Visible;

                // A selection whose TimeStamp is still default(DateTime) hides the grid just like
                // no selection.
                return SelectedGeoObject != null && SelectedGeoObject.TimeStamp != default(DateTime) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public GeoObjectConnectionNeighbor[] Neighbors
        {
            get
            {
                return _Neighbors;
            }
            set
            {
                _Neighbors = value;
                if (Neighbors != null)
                {
                    var sortedNeighbors = _Neighbors.OrderBy(neighbor => neighbor.distance);
                    var shares = new List<double>();

                    shares.Add(0);

                    foreach (var neighbor in sortedNeighbors)
                    {
                        // Each neighbor takes its PositionWeight percent of whatever share nearer
                        // neighbors left unclaimed. For weights 50 then 40, the first gets 1 × 0.5
                        // = 0.5 (50) and the second gets (1 − 0.5) × 0.4 = 0.2 (20).
                        var claimed = 0.0;

                        foreach (var share in shares)
                        {
                           claimed += share;
                        }

                        var neighborShare = (1.0 - claimed) * ((double)neighbor.summary.PositionWeight / 100.0);

                        // Stored as a percentage directly on the neighbor object, where the sort
                        // description below reads it.
                        neighbor.WeightedDistance = neighborShare * 100;

                        shares.Add(neighborShare);
                    }
                    // The view wraps the array in its original order; the displayed order comes
                    // from the sort description.
                    QueryResults = new PagedCollectionView(value);
                    QueryResults.SortDescriptions.Add(new SortDescription("WeightedDistance", ListSortDirection.Descending));

                }
                else
                {
                    QueryResults = null;
                }
            }
        }

        double WeightRadius(decimal positionWeight)
        {
            double d = (double)positionWeight;

            // A higher weight gives a smaller radius: weight 80 with a factor of 2 gives (100 −
            // 80) × 2 = 40.
            return (100.0 - d) * App.Instance.Settings.WeightToDistanceFactor;
        }


        public PagedCollectionView QueryResults
        {
            get 
            { 
                return _QueryResults;
            }
            set
            {
                _QueryResults = value;
                RaisePropertyChanged("QueryResults");
                RaisePropertyChanged("MaxNearestNeighbors");
                // Every new result set shows all results by default; a null set gives 0.
                NearestNeighbors = MaxNearestNeighbors;

            }
        }

        public double MaxNearestNeighbors
        {
            get
            {
                // The paged view's count, or 0 when there are no results.
                return QueryResults != null ? QueryResults.Count : 0;
            }
        }

        public double NearestNeighbors
        {
            get
            {
                return _NearestNeighbors;
            }
            set
            {
                _NearestNeighbors = value;
                RaisePropertyChanged("NearestNeighbors");
            }
        }

        PagedCollectionView _QueryResults;
        double _NearestNeighbors;
    }
}
