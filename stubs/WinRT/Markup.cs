// Stand-in for the Windows Runtime (Windows.UI.Xaml.Markup): the interfaces through which the host
// reads the app's generated XAML type information.
using System;

namespace Windows.UI.Xaml.Markup
{
    public interface IXamlMetadataProvider
    {
        IXamlType GetXamlType(string fullName);

        IXamlType GetXamlType(Type type);

        XmlnsDefinition[] GetXmlnsDefinitions();
    }

    public interface IComponentConnector
    {
        void Connect(int connectionId, object target);
    }

    public struct XmlnsDefinition
    {
    }

    public interface IXamlType
    {
        string FullName { get; }

        Type UnderlyingType { get; }

        IXamlType BaseType { get; }

        object ActivateInstance();

        IXamlMember GetMember(string name);

        void AddToVector(object instance, object item);
    }

    public interface IXamlMember
    {
        string Name { get; }

        IXamlType Type { get; }

        object GetValue(object instance);

        void SetValue(object instance, object value);
    }
}
