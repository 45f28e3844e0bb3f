// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the manager that docks bars into dock sites and loads and saves their layout.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Keeps the window's bars and docks them. A bar added to Bars docks into LeftDockSite until a
    /// layout names another site. The layout is this stand-in's own XML:
    /// <code>
    /// &lt;DotNetBarLayout&gt;
    ///   &lt;Bar Name="ELEMENTLISTVIEW" DockSite="Left" Width="300" Height="250" Visible="true" AutoHide="false" /&gt;
    /// &lt;/DotNetBarLayout&gt;
    /// </code>
    /// DockSite is Left, Right, Top, Bottom or Fill (the document site); bars of one site are laid
    /// out in document order. Bars docked into the document site through its Controls are managed
    /// bars too, so a layout can move a former document bar to a side and back.
    /// </summary>
    public class DotNetBarManager : Component
    {
        #region Delegates and events

        /// <summary>
        /// Handler of Bar.AutoHideDisplay.
        /// </summary>
        public delegate void AutoHideDisplayEventHandler(object sender, AutoHideDisplayEventArgs e);

        /// <summary>
        /// Handler of DockTabChange.
        /// </summary>
        public delegate void DockTabChangeEventHandler(object sender, DockTabChangeEventArgs e);

        /// <summary>
        /// Raised, with the bar as sender, when a bar's shown DockContainerItem changes.
        /// </summary>
        public event DockTabChangeEventHandler DockTabChange;

        #endregion

        #region Member variables

        private const string LayoutRoot = "DotNetBarLayout";

        private readonly Bars _bars;
        private readonly ShortcutsCollection _autoDispatchShortcuts = new ShortcutsCollection(null);
        private Form _parentForm;
        private DockSite _leftDockSite;
        private DockSite _rightDockSite;
        private DockSite _topDockSite;
        private DockSite _bottomDockSite;
        private DockSite _fillDockSite;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a manager and adds it to the container.
        /// </summary>
        public DotNetBarManager(IContainer container)
        {
            _bars = new Bars(this);
            if (container != null)
            {
                container.Add(this);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The managed bars.
        /// </summary>
        public Bars Bars
        {
            get { return _bars; }
        }

        /// <summary>
        /// Shortcuts that go to a focused text box instead of a ButtonItem (see Office2007Form).
        /// </summary>
        public ShortcutsCollection AutoDispatchShortcuts
        {
            get { return _autoDispatchShortcuts; }
        }

        /// <summary>
        /// The window; an Office2007Form then dispatches the bars' shortcuts with this manager.
        /// </summary>
        public Form ParentForm
        {
            get { return _parentForm; }
            set
            {
                _parentForm = value;
                Office2007Form form = value as Office2007Form;
                if (form != null)
                {
                    form.BarManager = this;
                }
            }
        }

        /// <summary>
        /// Site of bars docked "Left" (and of bars no layout names).
        /// </summary>
        public DockSite LeftDockSite
        {
            get { return _leftDockSite; }
            set { _leftDockSite = Attach(value); }
        }

        /// <summary>
        /// Site of bars docked "Right".
        /// </summary>
        public DockSite RightDockSite
        {
            get { return _rightDockSite; }
            set { _rightDockSite = Attach(value); }
        }

        /// <summary>
        /// Site of bars docked "Top".
        /// </summary>
        public DockSite TopDockSite
        {
            get { return _topDockSite; }
            set { _topDockSite = Attach(value); }
        }

        /// <summary>
        /// Site of bars docked "Bottom".
        /// </summary>
        public DockSite BottomDockSite
        {
            get { return _bottomDockSite; }
            set { _bottomDockSite = Attach(value); }
        }

        /// <summary>
        /// Document site, "Fill" in a layout (the window adds its document bar to it directly).
        /// </summary>
        public DockSite FillDockSite
        {
            get { return _fillDockSite; }
            set { _fillDockSite = Attach(value); }
        }

        /// <summary>Tool bar site (kept only).</summary>
        public DockSite ToolbarBottomDockSite { get; set; }
        /// <summary>Tool bar site (kept only).</summary>
        public DockSite ToolbarLeftDockSite { get; set; }
        /// <summary>Tool bar site (kept only).</summary>
        public DockSite ToolbarRightDockSite { get; set; }
        /// <summary>Tool bar site (kept only).</summary>
        public DockSite ToolbarTopDockSite { get; set; }
        /// <summary>Kept only.</summary>
        public string DefinitionName { get; set; }
        /// <summary>Kept only.</summary>
        public bool EnableFullSizeDock { get; set; }
        /// <summary>Kept only; no licence is checked.</summary>
        public string LicenseKey { get; set; }
        /// <summary>Kept only.</summary>
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// The layout as an XML string (the format of LoadLayout and SaveLayout).
        /// </summary>
        public string LayoutDefinition
        {
            get { return CreateLayout().OuterXml; }
            set
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(value);
                ApplyLayout(document);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Reads a layout file and applies it to the bars in Bars; entries naming no bar are ignored.
        /// </summary>
        public void LoadLayout(string fileName)
        {
            XmlDocument document = new XmlDocument();
            document.Load(fileName);
            ApplyLayout(document);
        }

        /// <summary>
        /// Writes one layout entry per bar in Bars.
        /// </summary>
        public void SaveLayout(string fileName)
        {
            CreateLayout().Save(fileName);
        }

        /// <summary>
        /// Removes a bar from Bars and from its dock site.
        /// </summary>
        public void RemoveBar(Bar bar)
        {
            if (bar == null)
            {
                return;
            }
            _bars.Remove(bar);
            if (bar.Parent != null)
            {
                bar.Parent.Controls.Remove(bar);
            }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Docks a newly added bar into the left site.
        /// </summary>
        internal void DockDefault(Bar bar)
        {
            if (_leftDockSite != null && bar.Parent == null)
            {
                _leftDockSite.Controls.Add(bar);
            }
        }

        /// <summary>
        /// Raises DockTabChange.
        /// </summary>
        internal void OnDockTabChange(Bar bar, DockTabChangeEventArgs e)
        {
            if (DockTabChange != null)
            {
                DockTabChange(bar, e);
            }
        }

        #endregion

        #region Layout

        /// <summary>
        /// Builds the layout document: the bars of the Left, Right, Top, Bottom and Fill sites in
        /// site order, then any other bar in Bars as Left.
        /// </summary>
        private XmlDocument CreateLayout()
        {
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = document.CreateElement(LayoutRoot);
            document.AppendChild(root);
            ArrayList written = new ArrayList();
            string[] siteNames = { "Left", "Right", "Top", "Bottom", "Fill" };
            foreach (string siteName in siteNames)
            {
                DockSite site = SiteByName(siteName);
                if (site == null)
                {
                    continue;
                }
                foreach (Control control in site.Controls)
                {
                    Bar bar = control as Bar;
                    if (bar != null && _bars.Contains(bar))
                    {
                        root.AppendChild(CreateEntry(document, bar, siteName));
                        written.Add(bar);
                    }
                }
            }
            foreach (Bar bar in _bars)
            {
                if (!written.Contains(bar))
                {
                    root.AppendChild(CreateEntry(document, bar, "Left"));
                }
            }
            return document;
        }

        private static XmlElement CreateEntry(XmlDocument document, Bar bar, string siteName)
        {
            XmlElement entry = document.CreateElement("Bar");
            entry.SetAttribute("Name", bar.Name);
            entry.SetAttribute("DockSite", siteName);
            entry.SetAttribute("Width", bar.DockedWidth.ToString(CultureInfo.InvariantCulture));
            entry.SetAttribute("Height", bar.DockedHeight.ToString(CultureInfo.InvariantCulture));
            entry.SetAttribute("Visible", bar.IsShown ? "true" : "false");
            entry.SetAttribute("AutoHide", bar.AutoHide ? "true" : "false");
            return entry;
        }

        /// <summary>
        /// Docks, sizes and shows the bars named in the document, in document order.
        /// </summary>
        private void ApplyLayout(XmlDocument document)
        {
            if (document.DocumentElement == null || document.DocumentElement.Name != LayoutRoot)
            {
                throw new XmlException("Not a " + LayoutRoot + " document.");
            }
            foreach (XmlNode node in document.DocumentElement.ChildNodes)
            {
                XmlElement entry = node as XmlElement;
                if (entry == null || entry.Name != "Bar")
                {
                    continue;
                }
                Bar bar = _bars[entry.GetAttribute("Name")];
                if (bar == null)
                {
                    continue;
                }
                DockSite site = SiteByName(entry.GetAttribute("DockSite")) ?? _leftDockSite;
                if (entry.HasAttribute("Width"))
                {
                    bar.DockedWidth = int.Parse(entry.GetAttribute("Width"), CultureInfo.InvariantCulture);
                }
                if (entry.HasAttribute("Height"))
                {
                    bar.DockedHeight = int.Parse(entry.GetAttribute("Height"), CultureInfo.InvariantCulture);
                }
                if (entry.HasAttribute("AutoHide"))
                {
                    bar.AutoHide = bool.Parse(entry.GetAttribute("AutoHide"));
                }
                if (site != null)
                {
                    if (bar.Parent == site)
                    {
                        // Moved to the end, so the site's child order follows the document.
                        site.Controls.SetChildIndex(bar, site.Controls.Count - 1);
                    }
                    else
                    {
                        site.Controls.Add(bar);
                    }
                }
                if (entry.HasAttribute("Visible"))
                {
                    bar.Visible = bool.Parse(entry.GetAttribute("Visible"));
                }
            }
            DockSite[] sites = { _leftDockSite, _rightDockSite, _topDockSite, _bottomDockSite, _fillDockSite };
            foreach (DockSite site in sites)
            {
                if (site != null)
                {
                    site.RecalcSize();
                }
            }
        }

        /// <summary>
        /// The site a layout names: Left, Right, Top, Bottom or Fill (the document site); null for
        /// anything else.
        /// </summary>
        private DockSite SiteByName(string name)
        {
            switch (name)
            {
                case "Left":
                    return _leftDockSite;
                case "Right":
                    return _rightDockSite;
                case "Top":
                    return _topDockSite;
                case "Bottom":
                    return _bottomDockSite;
                case "Fill":
                    return _fillDockSite;
                default:
                    return null;
            }
        }

        private DockSite Attach(DockSite site)
        {
            if (site != null)
            {
                site.Manager = this;
            }
            return site;
        }

        #endregion
    }

    /// <summary>
    /// The bars of a DotNetBarManager.
    /// </summary>
    public class Bars : CollectionBase
    {
        #region Member variables

        private readonly DotNetBarManager _manager;

        #endregion

        #region Constructor

        internal Bars(DotNetBarManager manager)
        {
            _manager = manager;
        }

        #endregion

        #region Indexers and methods

        /// <summary>
        /// Bar at an index.
        /// </summary>
        public Bar this[int index]
        {
            get { return (Bar)List[index]; }
        }

        /// <summary>
        /// Bar with the given Name, or null.
        /// </summary>
        public Bar this[string name]
        {
            get
            {
                foreach (Bar bar in List)
                {
                    if (bar.Name == name)
                    {
                        return bar;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Adds a bar; it docks into the manager's left site.
        /// </summary>
        public int Add(Bar bar)
        {
            Register(bar);
            _manager.DockDefault(bar);
            return List.IndexOf(bar);
        }

        /// <summary>
        /// Whether a bar with the given Name is in the collection.
        /// </summary>
        public bool Contains(string name)
        {
            return this[name] != null;
        }

        /// <summary>
        /// Whether the bar is in the collection.
        /// </summary>
        internal bool Contains(Bar bar)
        {
            return List.Contains(bar);
        }

        /// <summary>
        /// Adds a bar docked into one of the manager's sites, unless it is already in the collection.
        /// </summary>
        internal void Register(Bar bar)
        {
            if (!List.Contains(bar))
            {
                List.Add(bar);
            }
        }

        /// <summary>
        /// Removes a bar from the collection (DotNetBarManager.RemoveBar also undocks it).
        /// </summary>
        internal void Remove(Bar bar)
        {
            if (List.Contains(bar))
            {
                List.Remove(bar);
            }
        }

        #endregion
    }
}
