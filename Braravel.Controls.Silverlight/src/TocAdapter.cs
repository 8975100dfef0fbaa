/*
 * Layer entries for the table of contents. Each TocAdapter holds a layer name, a description, raw
 * image bytes and a checked flag, and it raises a change notice only for the checked flag.
 * ImageBrush builds a new brush from the bytes on every read, and GetCheckedItems filters a list
 * down to the checked entries. IndexedTocAdapter adds an integer layer index. The parameterless
 * constructors and public setters fit the XmlSerializer, whose attribute is used here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;

namespace Braravel.Controls.Silverlight
{
    public class TocAdapter : INotifyPropertyChanged
    {
        /// <summary>
        /// The field target puts XmlIgnore on the event's backing delegate. The empty delegate
        /// means PropertyChanged can be invoked without a null check.
        /// </summary>
        [field: XmlIgnore]
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        private bool isChecked;

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string layerName;
        public string LayerName
        {
            get { return layerName; }
            set { layerName = value; }
        }

        private byte[] imageData;
        public byte[] ImageData
        {
            get { return imageData; }
            set { imageData = value; }
        }

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                bool oldValue = this.isChecked;
                isChecked = value;
                // A notice fires only on an actual change, so setting true twice notifies once.
                // Other properties raise nothing, so bound views will not see edits to them.
                if (oldValue != value)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("IsChecked"));
                }
            }
        }

        public TocAdapter()
        {
            
        }

        public TocAdapter(string layerName, string layerDescription, byte[] imageData)
        {
            LayerName = layerName;
            Description = layerDescription;
            ImageData = imageData;
        }

        public ImageBrush ImageBrush
        {
            get
            {
                ImageBrush brush = new ImageBrush();
                // Null or empty bytes give a brush with no image source.
                if (ImageData == null || ImageData.Length < 1)
                    return brush;
                BitmapImage bmi = new BitmapImage();
                Stream stream = new MemoryStream(ImageData);
                bmi.SetSource(stream);
                brush.ImageSource = bmi;
                // Fill stretches the image to the painted area and ignores its aspect ratio.
                brush.Stretch = Stretch.Fill;
                return brush;
            }
        }

        public static List<TocAdapter> GetCheckedItems(List<TocAdapter> tocAdapterList)
        {
            List<TocAdapter> checkedItems = new List<TocAdapter>();
            // Keeps the input order and returns a new list holding the same adapter objects; a
            // null input list throws.
            foreach (TocAdapter ta in tocAdapterList)
                if (ta.IsChecked)
                    checkedItems.Add(ta);
            return checkedItems;
        }
    }

    public class IndexedTocAdapter : TocAdapter
    {
        /// <summary>
        /// Stays 0 when the parameterless constructor is used.
        /// </summary>
        private int layerIndex;
        public int LayerIndex
        {
            get { return layerIndex; }
            set { layerIndex = value; }
        }

        public IndexedTocAdapter(){}

        public IndexedTocAdapter(int layerIndex, string layerName, string layerDescription, byte[] imageData) : base(layerName, layerDescription, imageData)
        {
            LayerIndex = layerIndex;
        }  
    }
}
