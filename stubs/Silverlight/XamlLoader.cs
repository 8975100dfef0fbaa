// Stand-in for the Silverlight runtime: the XAML loader behind Application.LoadComponent,
// templates and default styles (Themes/generic.xaml), with its value conversions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Xml.Linq;

namespace System.Windows.Markup
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Silverlight's XamlParseException exposes LineNumber and LinePosition properties, but this
    /// one carries only a message, so Error further down appends the line number to the message
    /// text instead.
    /// </summary>
    public class XamlParseException : Exception
    {
        public XamlParseException(string message)
            : base(message)
        {
        }
    }
}

namespace System.Windows
{
    /// <summary>
    /// Reads XAML into objects: the default namespace maps to the stand-in's types,
    /// clr-namespace:N;assembly=A to A (the SDK and toolkit assemblies to the stand-in), and
    /// clr-namespace:N to the XAML's own assembly. Events, also inside templates, are wired to
    /// the methods of the file's root object.
    /// </summary>
    internal sealed class XamlLoader
    {
        internal const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        internal const string XamlLanguage = "http://schemas.microsoft.com/winfx/2006/xaml";
        private static readonly XNamespace X = XamlLanguage;
        private static readonly string[] DefaultNamespaces =
        {
            "System.Windows", "System.Windows.Controls", "System.Windows.Controls.Primitives", "System.Windows.Shapes",
            "System.Windows.Media", "System.Windows.Media.Imaging", "System.Windows.Data"
        };
        private static readonly string[] StandInAssemblies = { "System.Windows.Controls.Data", "System.Windows.Controls.Toolkit" };
        private static readonly Dictionary<Assembly, ResourceDictionary> Themes = new Dictionary<Assembly, ResourceDictionary>();

        private readonly object root;
        private readonly Assembly assembly;
        private readonly DependencyObject templatedParent;
        private readonly List<object> parents;
        private readonly Dictionary<string, object> scope = new Dictionary<string, object>();

        internal sealed class TemplateSource
        {
            internal XElement Content;
            internal object Root;
            internal Assembly Assembly;
            internal object[] Parents;
        }

        private XamlLoader(object root, Assembly assembly, DependencyObject templatedParent, IEnumerable<object> parents)
        {
            this.root = root;
            this.assembly = assembly;
            this.templatedParent = templatedParent;
            this.parents = new List<object>(parents);
        }

        internal static void LoadComponent(object component, Uri resourceLocator)
        {
            var text = resourceLocator.OriginalString;
            var marker = text.IndexOf(";component/", StringComparison.OrdinalIgnoreCase);
            if (marker < 0)
            {
                throw new ArgumentException("Not a component URI: " + text);
            }
            var assembly = FindAssembly(text.Substring(1, marker - 1));
            using (var stream = OpenResource(assembly, text.Substring(marker + 11)))
            {
                if (stream == null)
                {
                    throw new XamlParseException("No XAML resource " + text);
                }
                new XamlLoader(component, assembly, null, new object[0]).Create(XElement.Load(stream, LoadOptions.SetLineInfo), component);
            }
        }

        internal static object Parse(string xaml, Assembly assembly)
        {
            return new XamlLoader(null, assembly, null, new object[0]).Create(XElement.Parse(xaml, LoadOptions.SetLineInfo), null);
        }

        internal static FrameworkElement LoadTemplate(FrameworkTemplate template, DependencyObject templatedParent)
        {
            var source = template.Source;
            var loader = new XamlLoader(source.Root, source.Assembly, templatedParent, source.Parents);
            var element = (FrameworkElement)loader.Create(source.Content, null);
            // A user control at the root keeps its own name scope; the template's stays reachable
            // through TemplateScope.
            element.OwnScope = element.OwnScope ?? loader.scope;
            element.TemplateScope = loader.scope;
            return element;
        }

        /// <summary>
        /// The Style for a control's DefaultStyleKey in Themes/generic.xaml of the key's assembly.
        /// </summary>
        internal static Style FindThemeStyle(Type key)
        {
            if (key == null)
            {
                return null;
            }
            ResourceDictionary theme;
            lock (Themes)
            {
                if (!Themes.TryGetValue(key.Assembly, out theme))
                {
                    using (var stream = OpenResource(key.Assembly, "Themes/generic.xaml"))
                    {
                        theme = stream == null ? null
                            : (ResourceDictionary)new XamlLoader(null, key.Assembly, null, new object[0]).Create(XElement.Load(stream, LoadOptions.SetLineInfo), null);
                    }
                    Themes[key.Assembly] = theme;
                }
            }
            return theme == null ? null : theme[key] as Style;
        }

        internal static Assembly FindAssembly(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name) ?? Assembly.Load(new AssemblyName(name));
        }

        /// <summary>
        /// The resource a component URI (/Assembly;component/path) names, or null.
        /// </summary>
        internal static Stream OpenComponent(Uri uri)
        {
            var text = uri.OriginalString;
            var marker = text.IndexOf(";component/", StringComparison.OrdinalIgnoreCase);
            return marker < 0 || !text.StartsWith("/", StringComparison.Ordinal) ? null
                : OpenResource(FindAssembly(text.Substring(1, marker - 1)), text.Substring(marker + 11));
        }

        private static Stream OpenResource(Assembly assembly, string path)
        {
            var name = assembly.GetManifestResourceNames().FirstOrDefault(n => string.Equals(n, path, StringComparison.OrdinalIgnoreCase));
            return name == null ? null : assembly.GetManifestResourceStream(name);
        }

        private object Create(XElement element, object instance)
        {
            var type = instance != null ? instance.GetType() : this.ResolveType(element.Name, element);
            if (typeof(FrameworkTemplate).IsAssignableFrom(type))
            {
                var template = (FrameworkTemplate)Activator.CreateInstance(type, true);
                this.SetAttributes(template, element);
                template.Source = new TemplateSource
                {
                    Content = element.Elements().FirstOrDefault(e => !e.Name.LocalName.Contains('.')),
                    Root = this.root,
                    Assembly = this.assembly,
                    Parents = this.parents.ToArray()
                };
                return template;
            }
            var value = instance ?? Activator.CreateInstance(type, BindingFlags.DoNotWrapExceptions | BindingFlags.Public | BindingFlags.Instance, null, null, null);
            var framework = value as FrameworkElement;
            this.parents.Add(value);
            try
            {
                if (framework != null && instance != null)
                {
                    framework.OwnScope = this.scope;
                }
                var name = (string)element.Attribute(X + "Name");
                if (name != null && instance == null)
                {
                    if (framework != null)
                    {
                        framework.Name = name;
                        framework.Scope = this.scope;
                    }
                    this.scope[name] = value;
                }
                this.SetAttributes(value, element);
                foreach (var node in element.Nodes())
                {
                    var child = node as XElement;
                    if (child != null && child.Name.LocalName.Contains('.'))
                    {
                        this.SetPropertyElement(value, child);
                    }
                    else if (child != null && value is ResourceDictionary)
                    {
                        this.AddResource((ResourceDictionary)value, child);
                    }
                    else if (child != null)
                    {
                        this.AddContent(value, this.Create(child, null), child);
                    }
                    else if (node is XText && !string.IsNullOrWhiteSpace(((XText)node).Value))
                    {
                        this.AddContent(value, ((XText)node).Value.Trim(), element);
                    }
                }
                // A ContentPresenter in a template shows the templated control's content.
                if (value is ContentPresenter && this.templatedParent is ContentControl && element.Attribute("Content") == null)
                {
                    BindingOperations.SetBinding((ContentPresenter)value, ContentPresenter.ContentProperty, new Binding("Content") { Source = this.templatedParent });
                }
                return value;
            }
            finally
            {
                this.parents.RemoveAt(this.parents.Count - 1);
            }
        }

        private void SetAttributes(object target, XElement element)
        {
            var setter = target as Setter;
            if (setter != null)
            {
                var style = (Style)this.parents[this.parents.Count - 2];
                var property = (string)element.Attribute("Property");
                var dot = property.IndexOf('.');
                setter.Property = dot < 0
                    ? DependencyProperty.Find(style.TargetType, property)
                    : DependencyProperty.Find(this.ResolveType(XName.Get(property.Substring(0, dot), Presentation), element), property.Substring(dot + 1));
                if (setter.Property == null)
                {
                    throw Error(element, "Unknown property " + property);
                }
                var text = (string)element.Attribute("Value");
                if (text != null)
                {
                    var value = this.MarkupValue(text, element);
                    setter.Value = value is string ? ConvertString((string)value, setter.Property.PropertyType, this, element) : value;
                }
                return;
            }
            foreach (var attribute in element.Attributes())
            {
                if (attribute.IsNamespaceDeclaration || attribute.Name.Namespace == X)
                {
                    continue;
                }
                this.SetMember(target, attribute.Name.LocalName, attribute.Value, element);
            }
        }

        private void SetMember(object target, string name, string text, XElement element)
        {
            var type = target.GetType();
            var dot = name.IndexOf('.');
            if (dot > 0)
            {
                var owner = this.ResolveType(XName.Get(name.Substring(0, dot), Presentation), element);
                name = name.Substring(dot + 1);
                if (!owner.IsAssignableFrom(type))
                {
                    var attached = DependencyProperty.Find(owner, name);
                    if (attached == null)
                    {
                        throw Error(element, "Unknown attached property " + owner.Name + "." + name);
                    }
                    ((DependencyObject)target).SetValue(attached, ConvertString(text, attached.PropertyType, this, element));
                    return;
                }
            }
            var info = type.GetEvent(name);
            if (info != null)
            {
                this.Wire(target, info, text, element);
                return;
            }
            this.SetProperty(target, name, this.MarkupValue(text, element), element);
        }

        private object MarkupValue(string text, XElement element)
        {
            return text.StartsWith("{", StringComparison.Ordinal) ? this.Extension(text, element) : text;
        }

        private void SetProperty(object target, string name, object value, XElement element)
        {
            var type = target.GetType();
            var dp = DependencyProperty.Find(type, name);
            var info = FindProperty(type, name);
            var propertyType = info != null ? info.PropertyType : dp != null ? dp.PropertyType : null;
            if (propertyType == null)
            {
                throw Error(element, "Unknown member " + name + " on " + type.Name);
            }
            if (value is Binding && !typeof(Binding).IsAssignableFrom(propertyType))
            {
                if (dp == null)
                {
                    throw Error(element, name + " is not a dependency property and cannot be bound");
                }
                BindingOperations.SetBinding((DependencyObject)target, dp, (Binding)value);
                return;
            }
            if (value is string)
            {
                value = ConvertString((string)value, propertyType, this, element);
            }
            if (info != null && info.GetSetMethod(true) != null)
            {
                info.SetValue(target, value, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
            else if (dp != null)
            {
                ((DependencyObject)target).SetValue(dp, value);
            }
            else
            {
                throw Error(element, name + " is read-only");
            }
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var info = t.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info != null)
                {
                    return info;
                }
            }
            return null;
        }

        private void SetPropertyElement(object target, XElement element)
        {
            var local = element.Name.LocalName;
            var dot = local.IndexOf('.');
            var owner = this.ResolveType(XName.Get(local.Substring(0, dot), element.Name.NamespaceName), element);
            var name = local.Substring(dot + 1);
            var children = element.Elements().ToList();
            if (!owner.IsInstanceOfType(target))
            {
                var attached = DependencyProperty.Find(owner, name);
                ((DependencyObject)target).SetValue(attached, children.Count > 0 ? this.Create(children[0], null) : ConvertString(element.Value.Trim(), attached.PropertyType, this, element));
                return;
            }
            var info = FindProperty(target.GetType(), name);
            var current = info == null ? null : info.GetValue(target);
            var dictionary = current as ResourceDictionary;
            if (dictionary != null)
            {
                this.parents.Add(dictionary);
                try
                {
                    foreach (var child in children)
                    {
                        this.AddResource(dictionary, child);
                    }
                }
                finally
                {
                    this.parents.RemoveAt(this.parents.Count - 1);
                }
                return;
            }
            var list = current as IList;
            if (list != null && info.GetSetMethod() == null)
            {
                foreach (var child in children)
                {
                    list.Add(this.Create(child, null));
                }
                return;
            }
            this.SetProperty(target, name, children.Count > 0 ? this.Create(children[0], null) : this.MarkupValue(element.Value.Trim(), element), element);
        }

        private void AddResource(ResourceDictionary dictionary, XElement element)
        {
            var value = this.Create(element, null);
            var key = (object)(string)element.Attribute(X + "Key") ?? (value is Style ? ((Style)value).TargetType : null);
            if (key == null)
            {
                throw Error(element, "A resource needs an x:Key");
            }
            dictionary[key] = value;
        }

        private void AddContent(object target, object value, XElement element)
        {
            var attribute = (ContentPropertyAttribute)Attribute.GetCustomAttribute(target.GetType(), typeof(ContentPropertyAttribute), true);
            if (attribute == null)
            {
                throw Error(element, target.GetType().Name + " takes no content");
            }
            var info = FindProperty(target.GetType(), attribute.Name);
            var list = info.GetValue(target) as IList;
            if (list != null && info.GetSetMethod() == null)
            {
                list.Add(value);
            }
            else
            {
                this.SetProperty(target, attribute.Name, value, element);
            }
        }

        private void Wire(object target, EventInfo info, string method, XElement element)
        {
            MethodInfo handler = null;
            for (var t = this.root == null ? null : this.root.GetType(); t != null && handler == null; t = t.BaseType)
            {
                handler = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == 2);
            }
            if (handler == null)
            {
                throw Error(element, "No method " + method + " for event " + info.Name);
            }
            info.AddEventHandler(target, handler.CreateDelegate(info.EventHandlerType, this.root));
        }

        /// <summary>
        /// {Binding Path, Mode=, Converter=, ConverterParameter=, Source=, RelativeSource=},
        /// {RelativeSource AncestorType=T}, {StaticResource key} and {TemplateBinding Property}.
        /// </summary>
        private object Extension(string text, XElement element)
        {
            // Only StaticResource, TemplateBinding, Binding and RelativeSource are read here, so
            // other extensions that Silverlight XAML accepts, such as {x:Null}, end in the
            // "Unknown markup extension" error. Inside {Binding}, any key outside Path, Mode,
            // Converter, ConverterParameter, Source and RelativeSource throws, for example
            // ElementName, StringFormat or FallbackValue, all of which Silverlight accepts.
            var inner = text.Substring(1, text.Length - 2).Trim();
            var space = inner.IndexOf(' ');
            var kind = space < 0 ? inner : inner.Substring(0, space);
            var rest = space < 0 ? string.Empty : inner.Substring(space + 1).Trim();
            switch (kind)
            {
                case "StaticResource":
                    return this.FindResource(rest, element);
                case "TemplateBinding":
                    return new Binding(rest) { Source = this.templatedParent };
                case "Binding":
                    var binding = new Binding();
                    foreach (var part in SplitArguments(rest))
                    {
                        var equals = part.IndexOf('=');
                        if (equals < 0 || part.IndexOf('{') >= 0 && part.IndexOf('{') < equals)
                        {
                            binding.Path = new PropertyPath(part);
                            continue;
                        }
                        var key = part.Substring(0, equals).Trim();
                        var raw = part.Substring(equals + 1).Trim();
                        var value = raw.StartsWith("{", StringComparison.Ordinal) ? this.Extension(raw, element) : raw.Trim('\'');
                        switch (key)
                        {
                            case "Path":
                                binding.Path = new PropertyPath((string)value);
                                break;
                            case "Mode":
                                binding.Mode = (BindingMode)Enum.Parse(typeof(BindingMode), (string)value);
                                break;
                            case "Converter":
                                binding.Converter = (IValueConverter)value;
                                break;
                            case "ConverterParameter":
                                binding.ConverterParameter = value;
                                break;
                            case "Source":
                                binding.Source = value;
                                break;
                            case "RelativeSource":
                                binding.RelativeSource = (RelativeSource)value;
                                break;
                            default:
                                throw Error(element, "Binding." + key + " is not supported");
                        }
                    }
                    return binding;
                case "RelativeSource":
                    // Silverlight also understands {RelativeSource Self} and {RelativeSource
                    // TemplatedParent}, but this stub reads only the AncestorType form, and any
                    // other text throws.
                    if (!rest.StartsWith("AncestorType=", StringComparison.Ordinal))
                    {
                        throw Error(element, "Only {RelativeSource AncestorType=...} is supported");
                    }
                    return new RelativeSource { AncestorType = (Type)ConvertString(rest.Substring(13).Trim(), typeof(Type), this, element) };
            }
            throw Error(element, "Unknown markup extension " + kind);
        }

        private static IEnumerable<string> SplitArguments(string text)
        {
            int depth = 0, start = 0;
            var quoted = false;
            for (var i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || (text[i] == ',' && depth == 0 && !quoted))
                {
                    var part = text.Substring(start, i - start).Trim();
                    if (part.Length > 0)
                    {
                        yield return part;
                    }
                    start = i + 1;
                }
                else if (text[i] == '\'')
                {
                    quoted = !quoted;
                }
                else if (text[i] == '{')
                {
                    depth++;
                }
                else if (text[i] == '}')
                {
                    depth--;
                }
            }
        }

        /// <summary>
        /// Looks in the resources of the objects being built (innermost first), then in the
        /// application's.
        /// </summary>
        private object FindResource(string key, XElement element)
        {
            for (var i = this.parents.Count - 1; i >= 0; i--)
            {
                var owner = this.parents[i];
                var dictionary = owner as ResourceDictionary
                    ?? (owner is FrameworkElement ? ((FrameworkElement)owner).ResourcesIfAny : owner is Application ? ((Application)owner).Resources : null);
                if (dictionary != null && dictionary.Contains(key))
                {
                    return dictionary[key];
                }
            }
            var application = Application.Current;
            if (application != null && application.Resources.Contains(key))
            {
                return application.Resources[key];
            }
            throw Error(element, "Cannot find a resource named " + key);
        }

        private Type ResolveType(XName name, XElement element)
        {
            var ns = name.NamespaceName;
            Type type = null;
            if (ns == Presentation)
            {
                type = DefaultNamespaces.Select(n => typeof(XamlLoader).Assembly.GetType(n + "." + name.LocalName)).FirstOrDefault(t => t != null);
            }
            else if (ns.StartsWith("clr-namespace:", StringComparison.Ordinal))
            {
                var parts = ns.Substring(14).Split(';');
                var assemblyName = parts.Length > 1 ? parts[1].Substring(parts[1].IndexOf('=') + 1).Trim() : null;
                var assembly = assemblyName == null ? this.assembly
                    : StandInAssemblies.Contains(assemblyName) ? typeof(XamlLoader).Assembly : FindAssembly(assemblyName);
                type = assembly.GetType(parts[0].Trim() + "." + name.LocalName);
            }
            if (type == null)
            {
                throw Error(element, "Unknown type " + name);
            }
            return type;
        }

        /// <summary>
        /// Converts attribute text to the property's type.
        /// </summary>
        internal static object ConvertString(string text, Type type, XamlLoader loader, XElement element)
        {
            // Silverlight's XAML parser converts many more property types from text, such as
            // Point, CornerRadius, FontFamily, Duration and path geometry strings. Here any type
            // not tested below that is not IConvertible reaches the final "Cannot convert"
            // exception.
            var t = Nullable.GetUnderlyingType(type) ?? type;
            var invariant = CultureInfo.InvariantCulture;
            if (t == typeof(object) || t == typeof(string))
            {
                return text;
            }
            if (t.IsEnum)
            {
                return Enum.Parse(t, text, true);
            }
            if (t == typeof(double))
            {
                // Silverlight reads Width="Auto" or Height="Auto" as NaN, whereas double.Parse
                // here accepts only numeric text with the invariant culture, so "Auto" for a
                // double property throws a FormatException.
                return double.Parse(text, invariant);
            }
            if (t == typeof(Thickness))
            {
                var v = text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => double.Parse(s, invariant)).ToArray();
                return v.Length == 1 ? new Thickness(v[0]) : v.Length == 2 ? new Thickness(v[0], v[1], v[0], v[1]) : new Thickness(v[0], v[1], v[2], v[3]);
            }
            if (t == typeof(GridLength))
            {
                return text == "Auto" ? GridLength.Auto
                    : text.EndsWith("*", StringComparison.Ordinal) ? new GridLength(text == "*" ? 1 : double.Parse(text.TrimEnd('*'), invariant), GridUnitType.Star)
                    : new GridLength(double.Parse(text, invariant), GridUnitType.Pixel);
            }
            if (t == typeof(Brush) || t == typeof(SolidColorBrush))
            {
                return new SolidColorBrush(ParseColor(text));
            }
            if (t == typeof(Uri))
            {
                return new Uri(text, UriKind.RelativeOrAbsolute);
            }
            if (t == typeof(ImageSource) || t == typeof(BitmapImage))
            {
                return new BitmapImage(new Uri(text, UriKind.RelativeOrAbsolute));
            }
            if (t == typeof(Type) && loader != null)
            {
                var colon = text.IndexOf(':');
                var ns = colon < 0 ? element.GetDefaultNamespace() : element.GetNamespaceOfPrefix(text.Substring(0, colon));
                return loader.ResolveType(ns + text.Substring(colon + 1), element);
            }
            if (typeof(IConvertible).IsAssignableFrom(t))
            {
                return Convert.ChangeType(text, t, invariant);
            }
            throw new XamlParseException("Cannot convert '" + text + "' to " + type.Name);
        }

        private static Color ParseColor(string text)
        {
            if (text.StartsWith("#", StringComparison.Ordinal))
            {
                var hex = uint.Parse(text.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                return Color.FromArgb((byte)(hex >> 24), (byte)(hex >> 16), (byte)(hex >> 8), (byte)hex);
            }
            var known = System.Drawing.Color.FromName(text);
            if (!known.IsKnownColor)
            {
                throw new XamlParseException("Unknown colour " + text);
            }
            return Color.FromArgb(known.A, known.R, known.G, known.B);
        }

        private static XamlParseException Error(XElement element, string message)
        {
            var line = (IXmlLineInfo)element;
            return new XamlParseException(message + (line != null && line.HasLineInfo() ? " (line " + line.LineNumber + ")" : string.Empty));
        }

        /// <summary>
        /// Text for the host's dump: strings and other non-element values, quoted.
        /// </summary>
        internal static string Text(object value)
        {
            return value == null || value is UIElement ? null : "\"" + value + "\"";
        }

        internal static IEnumerable<UIElement> Descendants(UIElement element)
        {
            yield return element;
            foreach (var child in element.VisualChildren.ToArray())
            {
                foreach (var descendant in Descendants(child))
                {
                    yield return descendant;
                }
            }
        }
    }
}
