using System;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace LANDENIX.W8
{
    public sealed partial class App : Windows.UI.Xaml.Markup.IComponentConnector, Windows.UI.Xaml.Markup.IXamlMetadataProvider
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", " 4.0.0.0")]
        private bool _contentLoaded;

        private LANDENIX.W8.LANDENIX_W8_XamlTypeInfo.XamlTypeInfoProvider _provider;

        /// <summary>
        /// The program's entry point: starts the app on the Windows Runtime.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", " 4.0.0.0")]
        static void Main(string[] args)
        {
            global::Windows.UI.Xaml.Application.Start((p) => new App());
        }

        /// <summary>
        /// Initializes the App instance once and hooks the debugging handlers
        /// for binding failures and unhandled exceptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", " 4.0.0.0")]
        public void InitializeComponent()
        {
        	if (_contentLoaded)
        		return;
        
        	_contentLoaded = true;
            this.DebugSettings.BindingFailed += (sender, args) =>
            {
                System.Diagnostics.Debug.WriteLine(args.Message);
            };
            this.UnhandledException += (sender, e) =>
            {
                if(System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
            };
        }

        /// <summary>
        /// Marks the content as loaded; the application has no named elements to connect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", " 4.0.0.0")]
        public void Connect(int connectionId, object target)
        {
        	_contentLoaded = true;
        }

        
        /// <summary>
        /// Returns an IXamlType interface object that has information of 
        /// a specified type (by fully qualified name).
        /// </summary>
        /// <param name="fullName">XAML type name</param>
        /// <returns>Specified XAML type information object</returns>
        public Windows.UI.Xaml.Markup.IXamlType GetXamlType(string fullName)
        {
            if (_provider == null)
            {
                _provider = new LANDENIX.W8.LANDENIX_W8_XamlTypeInfo.XamlTypeInfoProvider();
            }
            return _provider.GetXamlTypeByName(fullName);
        }

        /// <summary>
        /// Returns an IXamlType interface object that has information
        /// of a specified type (by System.Type).
        /// </summary>
        /// <param name="type">System.Type object of Xaml type</param>
        /// <returns>Specified type information object</returns>
        public Windows.UI.Xaml.Markup.IXamlType GetXamlType(Type type)
        {
            if (_provider == null)
            {
                _provider = new LANDENIX.W8.LANDENIX_W8_XamlTypeInfo.XamlTypeInfoProvider();
            }
            return _provider.GetXamlTypeByType(type);
        }

        /// <summary>
        /// Gets a collection of XmlnsDefinition objects. Each XmlnsDefinition object represents
        /// one custom namespace mapping for a prefix.
        /// </summary>
        /// <returns>Array of xmlns definitions</returns>
        public Windows.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions()
        {
            return new Windows.UI.Xaml.Markup.XmlnsDefinition[0];
        }
    }
}
