// Stand-in for the Silverlight runtime, a browser plug-in that no registry serves: only what
// SilverlightPresentation calls. It draws nothing; a host raises Startup and clicks through it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using System.Xml.Linq;

namespace System.Windows
{
    public class StartupEventArgs : EventArgs
    {
    }

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public UIElement RootVisual { get; set; }

        public event StartupEventHandler Startup;

        /// <summary>
        /// The plug-in's part: starts the application.
        /// </summary>
        public void RaiseStartup()
        {
            Startup?.Invoke(this, new StartupEventArgs());
        }
    }

    public class UIElement
    {
        public event MouseButtonEventHandler MouseLeftButtonDown;

        public event MouseEventHandler MouseEnter;

        /// <summary>
        /// The plug-in's part: a left click on this element.
        /// </summary>
        public void RaiseMouseLeftButtonDown()
        {
            MouseLeftButtonDown?.Invoke(this, new MouseButtonEventArgs());
        }
    }

    public class FrameworkElement : UIElement
    {
        private protected readonly Dictionary<string, object> names = new Dictionary<string, object>();

        public string Name { get; set; }

        public object FindName(string name)
        {
            return names.TryGetValue(name, out object element) ? element : null;
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        public UIElement Content { get; set; }

        /// <summary>
        /// In place of the code that Silverlight builds from XAML: loads the embedded XAML whose
        /// x:Class is this class, makes its elements, names them and hooks their events.
        /// </summary>
        protected void InitializeComponent()
        {
            Assembly assembly = GetType().Assembly;
            XElement root = assembly.GetManifestResourceNames()
                .Select(resource => XElement.Load(assembly.GetManifestResourceStream(resource)))
                .Single(xaml => (string)xaml.Attribute(Xaml + "Class") == GetType().FullName);
            Content = Build(root.Elements().Single());
        }

        private FrameworkElement Build(XElement xml)
        {
            Type type = typeof(UserControl).Assembly.GetType("System.Windows.Controls." + xml.Name.LocalName);
            FrameworkElement element = (FrameworkElement)Activator.CreateInstance(type);
            foreach (XAttribute attribute in xml.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                if (attribute.Name == Xaml + "Name")
                {
                    element.Name = attribute.Value;
                    names[attribute.Value] = element;
                }
                else
                {
                    EventInfo handled = type.GetEvent(attribute.Name.LocalName);
                    handled.AddEventHandler(element, Delegate.CreateDelegate(handled.EventHandlerType, this, attribute.Value));
                }
            }
            foreach (XElement child in xml.Elements())
            {
                ((Grid)element).Children.Add(Build(child));
            }
            return element;
        }
    }

    public class Grid : FrameworkElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();
    }

    public class Image : FrameworkElement
    {
    }
}

namespace System.Windows.Input
{
    public class MouseEventArgs : EventArgs
    {
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
    }

    public delegate void MouseEventHandler(object sender, MouseEventArgs e);

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}
