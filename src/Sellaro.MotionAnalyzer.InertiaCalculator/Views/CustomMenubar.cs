/*
 * Builds a DevComponents menu bar from an XML menu file and turns menu clicks into application
 * events. The constructor picks one catalog element by its ID, and each of its MenuHeader children
 * becomes a top-level menu whose MenuItem children, plus one further nested level, become
 * clickable items. Every item keeps its XML node in Tag, so MenuItem_Click can read the EventID
 * and raise InertiaEvent or ViewEvent. Items are also indexed by Name, so that Initialize can
 * later replace their captions with strings from MenuStringManager.
 */
using System;
using System.Drawing;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ButtonItem = DevComponents.DotNetBar.ButtonItem;
using ColorPreviewEventArgs = DevComponents.DotNetBar.ColorPreviewEventArgs;
using ColorPickerDropDown = DevComponents.DotNetBar.ColorPickerDropDown;
using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using System.Collections.Generic;
using System.Xml;
using DevComponents.DotNetBar.Rendering;


namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
	public class CustomMenubar : DevComponents.DotNetBar.Bar, IView, InertiaCalculator.Exceptions.IException
	{
		#region "Member Variables"
		/// <summary>
		/// Always refers to this instance and is set in the constructor; items are added to it as
		/// top-level menus.
		/// </summary>
		private Bar _menuBar;
		private eOffice2007ColorScheme		_baseColorScheme = eOffice2007ColorScheme.Black;
		/// <summary>
		/// Holds headers and items from every level under one key space, so Name values must be
		/// unique across the whole catalog or Add throws ArgumentException.
		/// </summary>
		private Dictionary<string, ButtonItem> _menuItemsDictionary = new Dictionary<string, ButtonItem>();
		protected List<InertiaException>	_exceptionList = new List<InertiaException>();

		#endregion

		#region "Event Declarations"

		public event InertiaEventDelegate InertiaEvent;
		public event ViewEventDelegate ViewEvent;
		#endregion
		#region "Constructors"
		/// <summary>
		/// The menu is built fully before the constructor returns, so XML or image errors propagate
		/// to whoever creates the bar.
		/// </summary>
		public CustomMenubar(string strFilePath, int iNode)
		{
			_menuBar = this;
			_menuBar.MenuBar = true;
			_menuBar.Size = new Size(1000, 40);
			_menuBar.Style = eDotNetBarStyle.Office2007;
			_menuBar.ItemSpacing = 5;
			LoadMenubar(strFilePath, iNode);
			
		}
		#endregion
        #region "Public Methods"

		/// <summary>
		/// Loads menu bar sub system
		/// </summary>
		public void LoadMenubar(string strFilePath, int iNode)
		{
			// Each child of the root is cast to XmlElement, so the root may contain only elements;
			// a comment or text node there makes the cast throw.
			XmlDocument tempXmlDoc = new XmlDocument();
			tempXmlDoc.Load(strFilePath);
			XmlNode tempXmlNode = tempXmlDoc.DocumentElement;
			XmlNodeList tempXmlMenuCatalogNodeList = tempXmlNode.ChildNodes;
			XmlNode tempXmlMenuNode = null;
			XmlElement tempXmlElement = null;
			int tempCount;
			int iMenuID;
			for (tempCount = 0; tempCount < tempXmlMenuCatalogNodeList.Count; tempCount++)
			{
				tempXmlElement = ((XmlElement)(tempXmlMenuCatalogNodeList[tempCount]));
				iMenuID = 0;
				if (tempXmlElement.HasAttribute("ID"))
				{
					// An ID that is not an integer makes Int32.Parse throw, and the first matching
					// catalog wins; with iNode 2 and catalogs with IDs 1 and 2, the second is
					// used.
					iMenuID = Int32.Parse(tempXmlElement.GetAttribute("ID").ToString());
					if (iMenuID == iNode)
					{
						tempXmlMenuNode = tempXmlMenuCatalogNodeList[tempCount];
						break;
					}
				}
			}
			// If no catalog has the requested ID, tempXmlMenuNode is still null here and this line
			// throws NullReferenceException.
			XmlNodeList tempNodeList = tempXmlMenuNode.ChildNodes;
			foreach (XmlNode nodes in tempNodeList)
			{
				// Only MenuHeader children become menus; any other child of the catalog is
				// ignored.
				if (nodes.Name.Equals("MenuHeader"))
				{
					AddMenu(nodes);
				}
			}
		}

		/// <summary>
		/// This function adds the main menu and set the menu background color
		/// </summary>
		private void AddMenu(XmlNode objXmlTreeNode)
		{
			ButtonItem tempMainMenuItem = new ButtonItem();
			// Text is read straight from the attribute collection, so a header without a Text
			// attribute throws here.
			tempMainMenuItem.Text = objXmlTreeNode.Attributes["Text"].InnerText.ToString();
			tempMainMenuItem.Name = Utility.GetXmlNodeStringAttribute(objXmlTreeNode, "Name");
			// The header is registered before its items so SetUIText can relabel it too.
			_menuItemsDictionary.Add(tempMainMenuItem.Name, tempMainMenuItem);
			tempMainMenuItem.PopupAnimation = ePopupAnimation.SystemDefault;

			XmlNodeList tempXmlNodeCollection = objXmlTreeNode.ChildNodes;
			ButtonItem tempMenuItem;
			int nShortCut;
			foreach (XmlNode objXmlNode in tempXmlNodeCollection)
			{
				if (objXmlNode.Name.Equals("MenuItem"))
				{
					tempMenuItem = new ButtonItem();
					nShortCut = Utility.GetXmlNodeIntAttribute(objXmlNode, "ShortCut");
					// A ShortCut of 0 means no shortcut; any other value is converted to eShortcut
					// without checking that it is defined.
					if (nShortCut != 0)
					{
						tempMenuItem.Shortcuts.Add((eShortcut)Enum.ToObject(typeof(eShortcut), nShortCut));
					}
					tempMenuItem.Checked = Utility.GetXmlNodeBoolAttribute(objXmlNode, "Checked");
					if (Utility.GetXmlNodeBoolAttribute(objXmlNode, "AutoCheckOnClick"))
					{
						tempMenuItem.AutoCheckOnClick = true;
					}
					tempMenuItem.Name = Utility.GetXmlNodeStringAttribute(objXmlNode, "Name");
					_menuItemsDictionary.Add(tempMenuItem.Name, tempMenuItem);
					// MenuItem_Click reads EventID back from this node, so every clickable item
					// must carry its node in Tag.
					tempMenuItem.Tag = objXmlNode;
					tempMenuItem.ForeColor = Color.Black;
					tempMenuItem.Enabled = Utility.GetXmlNodeBoolAttribute(objXmlNode, "Enabled");
					tempMenuItem.Text = Utility.GetXmlNodeStringAttribute(objXmlNode, "Text");
					if (Utility.GetXmlNodeStringAttribute(objXmlNode, "Image").Length > 0)
					{
						// The path is concatenated with no separator, so the Image attribute must
						// begin with one, e.g. "\Images\open.png" yields StartupPath +
						// "\Images\open.png".
						tempMenuItem.Image = Image.FromFile(Application.StartupPath + Utility.GetXmlNodeStringAttribute(objXmlNode, "Image"));
					}
					tempMenuItem.ImageFixedSize = new System.Drawing.Size(Utility.GetXmlNodeIntAttribute(objXmlNode, "ImageWidth"), Utility.GetXmlNodeIntAttribute(objXmlNode, "ImageHeight"));
					tempMenuItem.Click += new System.EventHandler(MenuItem_Click);
					if (objXmlNode.HasChildNodes)
					{
						// Only MenuItem children of this item are added; AddSubMenuItems does not
						// recurse, so items nested deeper than this are dropped.
						AddSubMenuItems(objXmlNode, tempMenuItem);
					}
					tempMainMenuItem.SubItems.Add(tempMenuItem);
				}
			}
			// The header is attached to the bar only after all its items are built.
			_menuBar.Items.Add(tempMainMenuItem);
		}

		/// <summary>
		/// Adding the submenu items for the given menu item
		/// </summary>
		private void AddSubMenuItems(XmlNode objXmlParentNode, ButtonItem menuItem)
		{
			XmlNodeList tempXmlNodeList = objXmlParentNode.ChildNodes;
			ButtonItem tempMenuItem;
			int nShortCut;
			foreach (XmlNode xmlNode in tempXmlNodeList)
			{
				if (xmlNode.Name.Equals("MenuItem"))
				{
					tempMenuItem = new ButtonItem();
					nShortCut = Utility.GetXmlNodeIntAttribute(xmlNode, "ShortCut");
					if (nShortCut != 0)
					{
						tempMenuItem.Shortcuts.Add((eShortcut)Enum.ToObject(typeof(eShortcut), nShortCut));
					}
					tempMenuItem.Checked = Utility.GetXmlNodeBoolAttribute(xmlNode, "Checked");
					if (Utility.GetXmlNodeBoolAttribute(xmlNode, "AutoCheckOnClick"))
					{
						tempMenuItem.AutoCheckOnClick = true;
					}
					tempMenuItem.Name = Utility.GetXmlNodeStringAttribute(xmlNode, "Name");
					_menuItemsDictionary.Add(tempMenuItem.Name, tempMenuItem);
					tempMenuItem.Tag = xmlNode;
					tempMenuItem.ForeColor = Color.Black;
					tempMenuItem.Enabled = Utility.GetXmlNodeBoolAttribute(xmlNode, "Enabled");
					tempMenuItem.Text = Utility.GetXmlNodeStringAttribute(xmlNode, "Text");
					if (Utility.GetXmlNodeStringAttribute(xmlNode, "Image").Length > 0)
					{
						tempMenuItem.Image = Image.FromFile(Application.StartupPath + Utility.GetXmlNodeStringAttribute(xmlNode, "Image"));
					}
					tempMenuItem.ImageFixedSize = new System.Drawing.Size(Utility.GetXmlNodeIntAttribute(xmlNode, "ImageWidth"), Utility.GetXmlNodeIntAttribute(xmlNode, "ImageHeight"));
					tempMenuItem.Click += new System.EventHandler(MenuItem_Click);
					menuItem.SubItems.Add(tempMenuItem);
				}
			}
		}
		#endregion
		#region "Private Methods"
		/// <summary>
		/// Overwrites every caption, headers included, with the string keyed by the item's Name, so
		/// XML Text values only show until Initialize runs.
		/// </summary>
		private void SetUIText()
		{
			MenuStringManager tempMenuStringManagerObj = new MenuStringManager();
			foreach (KeyValuePair<string, ButtonItem> kvp in _menuItemsDictionary)
			{
				kvp.Value.Text = tempMenuStringManagerObj.GetString(kvp.Key);
			}
		}

		/// <summary>
		/// Re-tints the hosting form's Office 2007 color table, based on the Black scheme, with the
		/// color chosen when the picker closes.
		/// </summary>
		private void colorBtn_PopupClose(object sender, EventArgs e)
		{
			DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(
				this.FindForm(), _baseColorScheme, ((ColorPickerDropDown)sender).SelectedColor);
		}

		private void colorBtn_SelectedColorChanged(object sender, EventArgs e)
		{	
			DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(
				this.FindForm(), _baseColorScheme, ((ColorPickerDropDown)sender).SelectedColor);
		}

		/// <summary>
		/// Applies the hovered color immediately as a live preview, using the same base scheme.
		/// </summary>
		private void colorBtn_ColorPreview(object sender, ColorPreviewEventArgs e)
		{
			DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(
				this.FindForm(), _baseColorScheme, e.Color);
		}
		#endregion
		#region "Events"

		private void MenuItem_Click(object sender, EventArgs e)
		{
			int nID = Utility.GetXmlNodeIntAttribute(
				(XmlNode)((ButtonItem)sender).Tag, "EventID");
			// InertiaEvents is checked first, so an EventID defined in both enums is always raised
			// as InertiaEvent; an ID defined in neither does nothing.
			if (Enum.IsDefined(typeof(InertiaEvents), nID))
			{
				InertiaEvents tempEventType = (InertiaEvents)Enum.ToObject(
					typeof(InertiaEvents), nID);
				if (InertiaEvent != null)
				{
					InertiaEvent(this, tempEventType, SelectionParameter.param);
				}
			}
			else if (Enum.IsDefined(typeof(ViewEvents), nID))
			{
				ViewEvents tempEventType = (ViewEvents)Enum.ToObject(
					typeof(ViewEvents), nID);



				if (tempEventType == ViewEvents.SHOW_ABOUT_DIALOG)
				{
					// The About dialog is shown modally and the method returns early, so no
					// ViewEvent is raised for it.
					ICAboutBox tempAboutForm = new ICAboutBox();
					tempAboutForm.ShowDialog();
					return;
				}
				#region  "For launching Help-invoking a compiled html file"

				if (tempEventType == ViewEvents.HELP_LAUNCH)
				{
					INIFile tempObjINI = new INIFile("MA.ini");
					string mafilepath = tempObjINI.IniReadValue("PATHS", "MAEXECPATH");
					// The MAEXECPATH value must end with a path separator for this concatenation
					// to form a valid file path.
					mafilepath = mafilepath + @"Help\Inertia_Calculator_Help.chm";
					Help.ShowHelp(this, mafilepath, HelpNavigator.TableOfContents );
				}

				#endregion
				// Unlike the About case, HELP_LAUNCH still falls through and raises ViewEvent
				// after opening the help file.
				if (ViewEvent != null)
				{
					ViewEvent(this, tempEventType, SelectionParameter.param);
				}
			}
		}
		#endregion


		#region Implementaion of I_View
		public string Title
		{
			get
			{
				throw new System.NotImplementedException();
			}
			set
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// The menu bar supplies no tab image.
		/// </summary>
		public Image TabImage
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// eventData is ignored; initialization only relabels the items.
		/// </summary>
		public void Initialize(EventParameter eventData)
		{
			SetUIText();
		}
		public string GetViewType()
		{
			return "MENUBAR";
		}
		public void Update(InertiaEvents eventID, EventParameter eventParameter)
		{
		}

		public void Update(ViewEvents eventID, EventParameter eventData)
		{

		}
		#endregion
		#region Implementation of IException
		/// <summary>
		/// Null exceptions are skipped, so the list never holds null.
		/// </summary>
		public void AddToExceptionList(InertiaException e)
		{
			if (e != null)
			{
				_exceptionList.Add(e);
			}
		}

		public void ClearExceptionList()
		{
			if (_exceptionList.Count > 0)
			{
				_exceptionList.Clear();
			}
		}

		/// <summary>
		/// Only the upper bound is checked: an index at or past Count is ignored, but a negative
		/// index makes RemoveAt throw ArgumentOutOfRangeException.
		/// </summary>
		public void RemoveException(int nIndex)
		{
			if (_exceptionList.Count > nIndex)
			{
				_exceptionList.RemoveAt(nIndex);
			}
		}

		/// <summary>
		/// Returns null rather than an empty list when there are no exceptions; otherwise it
		/// returns the live list itself, so callers' changes affect this object.
		/// </summary>
		public List<InertiaException> GetExceptionList()
		{
			if (_exceptionList.Count > 0)
			{
				return _exceptionList;
			}
			return null;
		}
		#endregion
	}
}
