// Stand-in for the Windows Phone 8 app model (System.Windows): the running application and its
// root visual.
namespace System.Windows
{
    public class Application
    {
        public static Application Current { get; private set; }

        public object RootVisual { get; set; }

        public Application()
        {
            Current = this;
        }
    }
}
