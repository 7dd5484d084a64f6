// Stand-in for MaterialDesignThemes.Wpf: maps its XAML namespace to the stand-in's types.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://materialdesigninxaml.net/winfx/xaml/themes", "MaterialDesignThemes.Wpf")]
