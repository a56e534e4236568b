using System;
using System.Collections.Generic;

namespace LANDENIX.W8.LANDENIX_W8_XamlTypeInfo
{
    /// <summary>
    /// XAML type information for a system type (Object, String, Int32, Page, UserControl): it has
    /// no members and is not activated by the app.
    /// </summary>
    internal class XamlSystemBaseType : Windows.UI.Xaml.Markup.IXamlType
    {
        private string _fullName;
        private Type _underlyingType;

        public XamlSystemBaseType(string fullName, Type underlyingType)
        {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public string FullName { get { return _fullName; } }

        public Type UnderlyingType { get { return _underlyingType; } }

        public virtual Windows.UI.Xaml.Markup.IXamlType BaseType { get { return null; } }

        public virtual object ActivateInstance() { return null; }

        public virtual Windows.UI.Xaml.Markup.IXamlMember GetMember(string name) { return null; }

        public virtual void AddToVector(object instance, object item) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// XAML type information for a type of the app or its libraries: how to create it, add to it
    /// and which of its members the XAML uses.
    /// </summary>
    internal class XamlUserType : XamlSystemBaseType
    {
        private XamlTypeInfoProvider _provider;
        private Windows.UI.Xaml.Markup.IXamlType _baseType;
        private bool _isReturnTypeStub;
        private HashSet<string> _memberNames = new HashSet<string>();

        public XamlUserType(XamlTypeInfoProvider provider, string fullName, Type fullType, Windows.UI.Xaml.Markup.IXamlType baseType)
            : base(fullName, fullType)
        {
            _provider = provider;
            _baseType = baseType;
        }

        public Func<object> Activator { get; set; }

        public Action<object, object> CollectionAdd { get; set; }

        public override Windows.UI.Xaml.Markup.IXamlType BaseType { get { return _baseType; } }

        public void AddMemberName(string shortName)
        {
            _memberNames.Add(shortName);
        }

        /// <summary>
        /// Marks a type that is known only as a member's type, so it is never activated.
        /// </summary>
        public void SetIsReturnTypeStub()
        {
            _isReturnTypeStub = true;
        }

        public override object ActivateInstance()
        {
            if (_isReturnTypeStub || Activator == null) return null;
            return Activator();
        }

        public override Windows.UI.Xaml.Markup.IXamlMember GetMember(string name)
        {
            // Members that the type does not declare itself are looked up on its base type.
            if (_memberNames.Contains(name))
                return _provider.GetMemberByLongName(FullName + "." + name);
            return _baseType == null ? null : _baseType.GetMember(name);
        }

        public override void AddToVector(object instance, object item)
        {
            CollectionAdd(instance, item);
        }
    }

    /// <summary>
    /// XAML member information: the member's type by name and its getter and setter.
    /// </summary>
    internal class XamlMember : Windows.UI.Xaml.Markup.IXamlMember
    {
        private XamlTypeInfoProvider _provider;
        private string _name;
        private string _typeName;

        public XamlMember(XamlTypeInfoProvider provider, string name, string typeName)
        {
            _provider = provider;
            _name = name;
            _typeName = typeName;
        }

        public Func<object, object> Getter { get; set; }

        public Action<object, object> Setter { get; set; }

        public string Name { get { return _name; } }

        public Windows.UI.Xaml.Markup.IXamlType Type { get { return _provider.GetXamlTypeByName(_typeName); } }

        public object GetValue(object instance)
        {
            return Getter(instance);
        }

        public void SetValue(object instance, object value)
        {
            Setter(instance, value);
        }
    }
}
