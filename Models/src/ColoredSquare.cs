/*
 * Holds a square's numeric id, color text and content text, and raises PropertyChanged with the
 * property's name when a setter stores a different value, so bound listeners can refresh.
 */
using System.ComponentModel;

namespace Models
{
    public class ColoredSquare : INotifyPropertyChanged
    {
        private int _Id;
        private string _Color;
        private string _Content;

        public int Id
        {
            get { return _Id; }
            set
            {
                // Assigning the current id again raises no event.
                if (value != _Id)
                {
                    _Id = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }
        public string Color
        {
            get { return _Color; }
            set
            {
                // For strings, != compares text by value, so an equal string, or null over null,
                // raises no event.
                if (value != _Color)
                {
                    _Color = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Color"));
                }
            }
        }
        public string Content
        {
            get { return _Content; }
            set
            {
                if (value != _Content)
                {
                    _Content = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Content"));
                }
            }
        }
        /// <summary>
        /// Stays null until a handler subscribes, which is why each setter checks it first.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
