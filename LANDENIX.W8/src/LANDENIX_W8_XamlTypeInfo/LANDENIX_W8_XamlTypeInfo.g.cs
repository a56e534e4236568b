using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LANDENIX.W8.LANDENIX_W8_XamlTypeInfo
{
    /// <summary>
    /// Provides XAML type system information for the types used in this application
    /// and caches it once created.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", "4.0.0.0")]
    internal class XamlTypeInfoProvider
    {
        /// <summary>
        /// Returns the XAML type information for the given type, creating and caching it on first use.
        /// </summary>
        public Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByType(Type type)
        {
            Windows.UI.Xaml.Markup.IXamlType xamlType;

            if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
            {
                return xamlType;
            }

            int typeIndex = LookupTypeIndexByType(type);

            if (typeIndex != -1)
            {
                xamlType = CreateXamlType(typeIndex);
            }
            if (xamlType != null)
            {
                _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
            }

            return xamlType;
        }

        /// <summary>
        /// Returns the XAML type information for the given type name, creating and caching it on first use.
        /// </summary>
        public Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            
            Windows.UI.Xaml.Markup.IXamlType xamlType;

            if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
            {
                return xamlType;
            }

            int typeIndex = LookupTypeIndexByName(typeName);

            if (typeIndex != -1)
            {
                xamlType = CreateXamlType(typeIndex);
            }
            if (xamlType != null)
            {
                _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
            }

            return xamlType;
        }
        
        /// <summary>
        /// Returns the XAML member information for the given qualified member name,
        /// creating and caching it on first use.
        /// </summary>
        public Windows.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
            {
                return null;
            }
            
            Windows.UI.Xaml.Markup.IXamlMember xamlMember;

            if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
            {
                return xamlMember;
            }

            xamlMember = CreateXamlMember(longMemberName);

            if (xamlMember != null)
            {
                _xamlMembers.Add(longMemberName, xamlMember);
            }
            return xamlMember;
        }
        
        /// <summary>
        /// Fills the tables of type names and types known to the XAML type system.
        /// </summary>
        private void InitTypeTables()
        {
            _typeNameTable = new String[14];
            _typeNameTable[0]="ViewModels.ItemPageViewModel";
            _typeNameTable[1]="PrinoRix.Portable.ViewModelBase";
            _typeNameTable[2]="Object";
            _typeNameTable[3]="String";
            _typeNameTable[4]="Models.ColoredSquare";
            _typeNameTable[5]="PrinoRix.Portable.DelegateCommand";
            _typeNameTable[6]="LANDENIX.W8.ItemPage";
            _typeNameTable[7]="Windows.UI.Xaml.Controls.Page";
            _typeNameTable[8]="Windows.UI.Xaml.Controls.UserControl";
            _typeNameTable[9]="ViewModels.MainPageViewModel";
            _typeNameTable[10]="System.Collections.ObjectModel.ObservableCollection`1<Models.ColoredSquare>";
            _typeNameTable[11]="System.Collections.ObjectModel.Collection`1<Models.ColoredSquare>";
            _typeNameTable[12]="Int32";
            _typeNameTable[13]="LANDENIX.W8.MainPage";

            _typeTable = new Type[14];
            _typeTable[0] = typeof(ViewModels.ItemPageViewModel);
            _typeTable[1] = typeof(PrinoRix.Portable.ViewModelBase);
            _typeTable[2] = typeof(global::System.Object);
            _typeTable[3] = typeof(global::System.String);
            _typeTable[4] = typeof(global::Models.ColoredSquare);
            _typeTable[5] = typeof(PrinoRix.Portable.DelegateCommand);
            _typeTable[6] = typeof(global::LANDENIX.W8.ItemPage);
            _typeTable[7] = typeof(global::Windows.UI.Xaml.Controls.Page);
            _typeTable[8] = typeof(global::Windows.UI.Xaml.Controls.UserControl);
            _typeTable[9] = typeof(ViewModels.MainPageViewModel);
            _typeTable[10] = typeof(global::System.Collections.ObjectModel.ObservableCollection<Models.ColoredSquare>);
            _typeTable[11] = typeof(global::System.Collections.ObjectModel.Collection<Models.ColoredSquare>);
            _typeTable[12] = typeof(global::System.Int32);
            _typeTable[13] = typeof(global::LANDENIX.W8.MainPage);
        }

        /// <summary>
        /// Lookup xmlType.FullName in _typeNameTable, return type index
        /// </summary>
        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables(); 
            }

            for (int i = 0; i < _typeNameTable.Length; i++)
            {
                if (0 == string.CompareOrdinal(_typeNameTable[i], typeName))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Lookup input type in _typeTable, return type index
        /// </summary>
        private int LookupTypeIndexByType(Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables(); 
            }

            for (int i = 0; i < _typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }
            }

            return -1;
        }
        
        object Activate_0_ItemPageViewModel() { return new global::ViewModels.ItemPageViewModel(); }
        object Activate_4_ColoredSquare() { return new global::Models.ColoredSquare(); }
        object Activate_6_ItemPage() { return new global::LANDENIX.W8.ItemPage(); }
        object Activate_9_MainPageViewModel() { return new global::ViewModels.MainPageViewModel(); }
        object Activate_10_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<Models.ColoredSquare>(); }
        object Activate_11_Collection() { return new global::System.Collections.ObjectModel.Collection<Models.ColoredSquare>(); }
        object Activate_13_MainPage() { return new global::LANDENIX.W8.MainPage(); }

        private void VectorAdd_10_ObservableCollection(object instance, object item)
        {
            // For ObservableCollection<Models.ColoredSquare>
       global::System.Collections.Generic.ICollection<global::Models.ColoredSquare> collection = (global::System.Collections.Generic.ICollection<global::Models.ColoredSquare>)instance;
       collection.Add((global::Models.ColoredSquare)item);
        }

        private void VectorAdd_11_Collection(object instance, object item)
        {
            // For Collection<Models.ColoredSquare>
       global::System.Collections.Generic.ICollection<global::Models.ColoredSquare> collection = (global::System.Collections.Generic.ICollection<global::Models.ColoredSquare>)instance;
       collection.Add((global::Models.ColoredSquare)item);
        }
        
    
        /// <summary>
        /// Creates the XAML type information for the entry at the given index of the type tables.
        /// </summary>
        /// <param name="typeIndex">Index into string arrays</param>
        /// <returns>Specified XamlType information object</returns>
        private Windows.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            XamlSystemBaseType xamlSystemBaseType = null;
            XamlUserType xamlUserType;
            string typeName = _typeNameTable[typeIndex];
            Type type = _typeTable[typeIndex];

            switch (typeIndex)
            {
            case 0: //ViewModels.ItemPageViewModel
            
                xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("PrinoRix.Portable.ViewModelBase"));
                xamlUserType.Activator = Activate_0_ItemPageViewModel;
                xamlUserType.AddMemberName("PageName");
                xamlUserType.AddMemberName("SelectedItem");
                xamlSystemBaseType = xamlUserType;
                break;
            
            case 1: //PrinoRix.Portable.ViewModelBase
            
                xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlUserType.AddMemberName("GoBackCommand");
                xamlSystemBaseType = xamlUserType;
                break;
            
            case 2: //Object
            
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;
            
            case 3: //String
            
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;
            
            case 4: //Models.ColoredSquare
            
                xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlUserType.Activator = Activate_4_ColoredSquare;
                xamlUserType.AddMemberName("Id");
                xamlUserType.AddMemberName("Color");
                xamlUserType.AddMemberName("Content");
                xamlSystemBaseType = xamlUserType;
                break;
            
            case 5: //PrinoRix.Portable.DelegateCommand
            
                xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlUserType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlUserType;
                break;
            
            case 6: //LANDENIX.W8.ItemPage
            
                xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                xamlUserType.Activator = Activate_6_ItemPage;
                xamlSystemBaseType = xamlUserType;
                break;
            
            case 7: //Windows.UI.Xaml.Controls.Page
            
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;
            
            case 8: //Windows.UI.Xaml.Controls.UserControl
            
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;
            
            case 9: //ViewModels.MainPageViewModel
            
                xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("PrinoRix.Portable.ViewModelBase"));
                xamlUserType.Activator = Activate_9_MainPageViewModel;
                xamlUserType.AddMemberName("PageName");
                xamlUserType.AddMemberName("SelectedItem");
                xamlUserType.AddMemberName("SquaresList");
                xamlUserType.AddMemberName("MakeGreen");
                xamlUserType.AddMemberName("NavigateToItemPage");
                xamlSystemBaseType = xamlUserType;
                break;
            
            case 10: //System.Collections.ObjectModel.ObservableCollection<Models.ColoredSquare>
            
                xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Models.ColoredSquare>"));
                xamlUserType.CollectionAdd = VectorAdd_10_ObservableCollection;
                xamlUserType.SetIsReturnTypeStub();
             
                xamlSystemBaseType = xamlUserType;
                break;
            
            case 11: //System.Collections.ObjectModel.Collection<Models.ColoredSquare>
            
                xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlUserType.Activator = Activate_11_Collection;
                xamlUserType.CollectionAdd = VectorAdd_11_Collection;
             
                xamlSystemBaseType = xamlUserType;
                break;
            
            case 12: //Int32
            
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;
            
            case 13: //LANDENIX.W8.MainPage
            
                xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                xamlUserType.Activator = Activate_13_MainPage;
                xamlSystemBaseType = xamlUserType;
                break;
            }
            return xamlSystemBaseType;
        }
        
        private object get_0_ItemPageViewModel_PageName(object instance)
        {
            global::ViewModels.ItemPageViewModel that = (global::ViewModels.ItemPageViewModel)instance;
            return that.PageName;
        }
        private void set_0_ItemPageViewModel_PageName(object instance, object Value)
        {
            global::ViewModels.ItemPageViewModel that = (global::ViewModels.ItemPageViewModel)instance;
            that.PageName = (string)Value;
        }
        private object get_1_ItemPageViewModel_SelectedItem(object instance)
        {
            global::ViewModels.ItemPageViewModel that = (global::ViewModels.ItemPageViewModel)instance;
            return that.SelectedItem;
        }
        private void set_1_ItemPageViewModel_SelectedItem(object instance, object Value)
        {
            global::ViewModels.ItemPageViewModel that = (global::ViewModels.ItemPageViewModel)instance;
            that.SelectedItem = (global::Models.ColoredSquare)Value;
        }
        private object get_2_ViewModelBase_GoBackCommand(object instance)
        {
            global::PrinoRix.Portable.ViewModelBase that = (global::PrinoRix.Portable.ViewModelBase)instance;
            return that.GoBackCommand;
        }
        private void set_2_ViewModelBase_GoBackCommand(object instance, object Value)
        {
            global::PrinoRix.Portable.ViewModelBase that = (global::PrinoRix.Portable.ViewModelBase)instance;
            that.GoBackCommand = (global::PrinoRix.Portable.DelegateCommand)Value;
        }
        private object get_3_MainPageViewModel_PageName(object instance)
        {
            global::ViewModels.MainPageViewModel that = (global::ViewModels.MainPageViewModel)instance;
            return that.PageName;
        }
        private void set_3_MainPageViewModel_PageName(object instance, object Value)
        {
            global::ViewModels.MainPageViewModel that = (global::ViewModels.MainPageViewModel)instance;
            that.PageName = (string)Value;
        }
        private object get_4_MainPageViewModel_SelectedItem(object instance)
        {
            global::ViewModels.MainPageViewModel that = (global::ViewModels.MainPageViewModel)instance;
            return that.SelectedItem;
        }
        private void set_4_MainPageViewModel_SelectedItem(object instance, object Value)
        {
            global::ViewModels.MainPageViewModel that = (global::ViewModels.MainPageViewModel)instance;
            that.SelectedItem = (global::Models.ColoredSquare)Value;
        }
        private object get_5_MainPageViewModel_SquaresList(object instance)
        {
            global::ViewModels.MainPageViewModel that = (global::ViewModels.MainPageViewModel)instance;
            return that.SquaresList;
        }
        private void set_5_MainPageViewModel_SquaresList(object instance, object Value)
        {
            global::ViewModels.MainPageViewModel that = (global::ViewModels.MainPageViewModel)instance;
            that.SquaresList = (global::System.Collections.ObjectModel.ObservableCollection<Models.ColoredSquare>)Value;
        }
        private object get_6_ColoredSquare_Id(object instance)
        {
            global::Models.ColoredSquare that = (global::Models.ColoredSquare)instance;
            return that.Id;
        }
        private void set_6_ColoredSquare_Id(object instance, object Value)
        {
            global::Models.ColoredSquare that = (global::Models.ColoredSquare)instance;
            that.Id = (int)Value;
        }
        private object get_7_ColoredSquare_Color(object instance)
        {
            global::Models.ColoredSquare that = (global::Models.ColoredSquare)instance;
            return that.Color;
        }
        private void set_7_ColoredSquare_Color(object instance, object Value)
        {
            global::Models.ColoredSquare that = (global::Models.ColoredSquare)instance;
            that.Color = (string)Value;
        }
        private object get_8_ColoredSquare_Content(object instance)
        {
            global::Models.ColoredSquare that = (global::Models.ColoredSquare)instance;
            return that.Content;
        }
        private void set_8_ColoredSquare_Content(object instance, object Value)
        {
            global::Models.ColoredSquare that = (global::Models.ColoredSquare)instance;
            that.Content = (string)Value;
        }
        private object get_9_MainPageViewModel_MakeGreen(object instance)
        {
            global::ViewModels.MainPageViewModel that = (global::ViewModels.MainPageViewModel)instance;
            return that.MakeGreen;
        }
        private void set_9_MainPageViewModel_MakeGreen(object instance, object Value)
        {
            global::ViewModels.MainPageViewModel that = (global::ViewModels.MainPageViewModel)instance;
            that.MakeGreen = (global::PrinoRix.Portable.DelegateCommand)Value;
        }
        private object get_10_MainPageViewModel_NavigateToItemPage(object instance)
        {
            global::ViewModels.MainPageViewModel that = (global::ViewModels.MainPageViewModel)instance;
            return that.NavigateToItemPage;
        }
        private void set_10_MainPageViewModel_NavigateToItemPage(object instance, object Value)
        {
            global::ViewModels.MainPageViewModel that = (global::ViewModels.MainPageViewModel)instance;
            that.NavigateToItemPage = (global::PrinoRix.Portable.DelegateCommand)Value;
        }


        /// <summary>
        /// Creates the XAML member information, with its getter and setter,
        /// for the given qualified member name.
        /// </summary>
        private Windows.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            XamlMember xamlMember = null;
            XamlUserType xamlUserType;

            switch (longMemberName)
            {
            case "ViewModels.ItemPageViewModel.PageName":
                
                xamlUserType = (XamlUserType) GetXamlTypeByName("ViewModels.ItemPageViewModel");
                
                xamlMember = new XamlMember(this, "PageName", "String");
                
                xamlMember.Getter = get_0_ItemPageViewModel_PageName;
                xamlMember.Setter = set_0_ItemPageViewModel_PageName;
                break;
            
            case "ViewModels.ItemPageViewModel.SelectedItem":
            
                xamlUserType = (XamlUserType) GetXamlTypeByName("ViewModels.ItemPageViewModel");
                
                xamlMember = new XamlMember(this, "SelectedItem", "Models.ColoredSquare");
                
                xamlMember.Getter = get_1_ItemPageViewModel_SelectedItem;
                xamlMember.Setter = set_1_ItemPageViewModel_SelectedItem;
                break;
            
            case "PrinoRix.Portable.ViewModelBase.GoBackCommand":
            
                xamlUserType = (XamlUserType) GetXamlTypeByName("PrinoRix.Portable.ViewModelBase");
                
                xamlMember = new XamlMember(this, "GoBackCommand", "PrinoRix.Portable.DelegateCommand");
                
                xamlMember.Getter = get_2_ViewModelBase_GoBackCommand;
                xamlMember.Setter = set_2_ViewModelBase_GoBackCommand;
                break;
            
            case "ViewModels.MainPageViewModel.PageName":
            
                xamlUserType = (XamlUserType) GetXamlTypeByName("ViewModels.MainPageViewModel");
                
                xamlMember = new XamlMember(this, "PageName", "String");
                
                xamlMember.Getter = get_3_MainPageViewModel_PageName;
                xamlMember.Setter = set_3_MainPageViewModel_PageName;
                break;
            
            case "ViewModels.MainPageViewModel.SelectedItem":
            
                xamlUserType = (XamlUserType) GetXamlTypeByName("ViewModels.MainPageViewModel");
                
                xamlMember = new XamlMember(this, "SelectedItem", "Models.ColoredSquare");
                
                xamlMember.Getter = get_4_MainPageViewModel_SelectedItem;
                xamlMember.Setter = set_4_MainPageViewModel_SelectedItem;
                break;
            
            case "ViewModels.MainPageViewModel.SquaresList":
            
                xamlUserType = (XamlUserType) GetXamlTypeByName("ViewModels.MainPageViewModel");
                
                xamlMember = new XamlMember(this, "SquaresList", "System.Collections.ObjectModel.ObservableCollection`1<Models.ColoredSquare>");
                
                xamlMember.Getter = get_5_MainPageViewModel_SquaresList;
                xamlMember.Setter = set_5_MainPageViewModel_SquaresList;
                break;
            
            case "Models.ColoredSquare.Id":
            
                xamlUserType = (XamlUserType) GetXamlTypeByName("Models.ColoredSquare");
                
                xamlMember = new XamlMember(this, "Id", "Int32");
                
                xamlMember.Getter = get_6_ColoredSquare_Id;
                xamlMember.Setter = set_6_ColoredSquare_Id;
                break;
            
            case "Models.ColoredSquare.Color":
            
                xamlUserType = (XamlUserType) GetXamlTypeByName("Models.ColoredSquare");
                
                xamlMember = new XamlMember(this, "Color", "String");
                
                xamlMember.Getter = get_7_ColoredSquare_Color;
                xamlMember.Setter = set_7_ColoredSquare_Color;
                break;
            
            case "Models.ColoredSquare.Content":
            
                xamlUserType = (XamlUserType) GetXamlTypeByName("Models.ColoredSquare");
                
                xamlMember = new XamlMember(this, "Content", "String");
                
                xamlMember.Getter = get_8_ColoredSquare_Content;
                xamlMember.Setter = set_8_ColoredSquare_Content;
                break;
            
            case "ViewModels.MainPageViewModel.MakeGreen":
            
                xamlUserType = (XamlUserType) GetXamlTypeByName("ViewModels.MainPageViewModel");
                
                xamlMember = new XamlMember(this, "MakeGreen", "PrinoRix.Portable.DelegateCommand");
                
                xamlMember.Getter = get_9_MainPageViewModel_MakeGreen;
                xamlMember.Setter = set_9_MainPageViewModel_MakeGreen;
                break;
            
            case "ViewModels.MainPageViewModel.NavigateToItemPage":
            
                xamlUserType = (XamlUserType) GetXamlTypeByName("ViewModels.MainPageViewModel");
                
                xamlMember = new XamlMember(this, "NavigateToItemPage", "PrinoRix.Portable.DelegateCommand");
                
                xamlMember.Getter = get_10_MainPageViewModel_NavigateToItemPage;
                xamlMember.Setter = set_10_MainPageViewModel_NavigateToItemPage;
                break;
            }
            
            return xamlMember;
        }

        private System.Collections.Generic.Dictionary<string, Windows.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByName = new System.Collections.Generic.Dictionary<string, Windows.UI.Xaml.Markup.IXamlType>();
        private System.Collections.Generic.Dictionary<Type, Windows.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByType = new System.Collections.Generic.Dictionary<Type, Windows.UI.Xaml.Markup.IXamlType>();
        private System.Collections.Generic.Dictionary<string, Windows.UI.Xaml.Markup.IXamlMember> _xamlMembers = new System.Collections.Generic.Dictionary<string, Windows.UI.Xaml.Markup.IXamlMember>();
        private string[] _typeNameTable = null;
        private Type[] _typeTable = null;
    }
}
