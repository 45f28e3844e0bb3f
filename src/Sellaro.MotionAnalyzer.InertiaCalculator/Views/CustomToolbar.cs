using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using DevComponents.DotNetBar;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
	/// <summary>
	/// Tool bar built from an XML catalog the way CustomMenubar builds its menu: add and insert an
	/// element of a chosen type, and cut, copy, paste and delete the selected element. It is shown
	/// in advanced mode only, since simple mode holds one element.
	/// </summary>
	public class CustomToolbar : DevComponents.DotNetBar.Bar, IView
	{
		#region "Member Variables"
		private Dictionary<string, ButtonItem> _toolbarItemsDictionary = new Dictionary<string, ButtonItem>();
		protected List<InertiaException> _exceptionList = new List<InertiaException>();
		#endregion

		#region "Event Declarations"
		public event InertiaEventDelegate InertiaEvent;
		public event ViewEventDelegate ViewEvent;
		#endregion

		#region "Constructors"
		public CustomToolbar(string strFilePath, int iNode)
		{
			Size = new Size(1000, 30);
			Style = eDotNetBarStyle.Office2007;
			ItemSpacing = 5;
			LoadToolbar(strFilePath, iNode);
		}
		#endregion

		#region "Public Methods"
		/// <summary>
		/// Loads the ToolbarItem children of the catalog child whose ID is iNode; a ToolbarItem may
		/// hold ToolbarItems of its own, shown as its drop-down.
		/// </summary>
		public void LoadToolbar(string strFilePath, int iNode)
		{
			XmlDocument tempXmlDoc = new XmlDocument();
			tempXmlDoc.Load(strFilePath);
			foreach (XmlNode catalogNode in tempXmlDoc.DocumentElement.ChildNodes)
			{
				if (Utility.GetXmlNodeIntAttribute(catalogNode, "ID") == iNode)
				{
					foreach (XmlNode itemNode in catalogNode.ChildNodes)
					{
						if (itemNode.Name.Equals("ToolbarItem"))
						{
							Items.Add(CreateItem(itemNode));
						}
					}
					break;
				}
			}
		}
		#endregion

		#region "Private Methods"
		private ButtonItem CreateItem(XmlNode objXmlNode)
		{
			ButtonItem tempItem = new ButtonItem();
			tempItem.Name = Utility.GetXmlNodeStringAttribute(objXmlNode, "Name");
			tempItem.Text = Utility.GetXmlNodeStringAttribute(objXmlNode, "Text");
			tempItem.Tag = objXmlNode;
			_toolbarItemsDictionary.Add(tempItem.Name, tempItem);
			foreach (XmlNode subNode in objXmlNode.ChildNodes)
			{
				if (subNode.Name.Equals("ToolbarItem"))
				{
					tempItem.SubItems.Add(CreateItem(subNode));
				}
			}
			// An item with a drop-down only opens it; its sub items raise the events.
			if (!objXmlNode.HasChildNodes)
			{
				tempItem.Click += new EventHandler(ToolbarItem_Click);
			}
			return tempItem;
		}

		/// <summary>
		/// Tooltips come from the tooltip table, keyed by item name.
		/// </summary>
		private void SetUIText()
		{
			TooltipStringManager tempTooltipStringManager = new TooltipStringManager();
			foreach (KeyValuePair<string, ButtonItem> kvp in _toolbarItemsDictionary)
			{
				kvp.Value.Tooltip = tempTooltipStringManager.GetString(kvp.Key);
			}
		}

		/// <summary>
		/// Cut, copy and delete need a second element to leave behind and, for cut and copy, a
		/// valid selected element, as in the element list; paste needs a copied element.
		/// </summary>
		private void UpdateItemsState(EventParameter eventParameter)
		{
			int elementCount = eventParameter._dataManager.GetElementCount();
			bool isSelectionValid = eventParameter._objSelectedElement != null && eventParameter._objSelectedElement.IsValid;
			foreach (KeyValuePair<string, ButtonItem> kvp in _toolbarItemsDictionary)
			{
				int nID = Utility.GetXmlNodeIntAttribute((XmlNode)kvp.Value.Tag, "EventID");
				if (nID == (int)InertiaEvents.CUT_ELEMENT || nID == (int)InertiaEvents.COPY_ELEMENT)
				{
					kvp.Value.Enabled = elementCount > 1 && isSelectionValid;
				}
				else if (nID == (int)InertiaEvents.DELETE_ELEMENT)
				{
					kvp.Value.Enabled = elementCount > 1;
				}
				else if (nID == (int)InertiaEvents.PASTE_ELEMENT)
				{
					kvp.Value.Enabled = eventParameter._bElementCopy;
				}
			}
			Visible = eventParameter._dataManager.GetAssemblyParams("VIEW_MODE_TYPE").StringValue == "ADVANCED_MODE";
		}
		#endregion

		#region "Events"
		/// <summary>
		/// Raises the item's EventID as an inertia event; add and insert carry the item's
		/// ElementType.
		/// </summary>
		private void ToolbarItem_Click(object sender, EventArgs e)
		{
			XmlNode tempXmlNode = (XmlNode)((ButtonItem)sender).Tag;
			int nID = Utility.GetXmlNodeIntAttribute(tempXmlNode, "EventID");
			if (Enum.IsDefined(typeof(InertiaEvents), nID) && InertiaEvent != null)
			{
				string elementType = Utility.GetXmlNodeStringAttribute(tempXmlNode, "ElementType");
				if (elementType.Length > 0)
				{
					SelectionParameter.param._elementType = elementType;
				}
				InertiaEvent(this, (InertiaEvents)nID, SelectionParameter.param);
			}
		}
		#endregion

		#region Implementaion of I_View
		public string Title
		{
			get
			{
				return Text;
			}
			set
			{
				Text = value;
			}
		}
		public Image TabImage
		{
			get
			{
				return null;
			}
		}
		public void Initialize(EventParameter eventData)
		{
			SetUIText();
			UpdateItemsState(eventData);
		}
		public string GetViewType()
		{
			return "TOOLBAR";
		}
		public void Update(InertiaEvents eventID, EventParameter eventParameter)
		{
			UpdateItemsState(eventParameter);
		}
		public void Update(ViewEvents eventID, EventParameter eventData)
		{
		}
		#endregion

		#region Implementation of IException
		public void AddToExceptionList(InertiaException e)
		{
			if (e != null)
			{
				_exceptionList.Add(e);
			}
		}

		public void ClearExceptionList()
		{
			_exceptionList.Clear();
		}

		public void RemoveException(int nIndex)
		{
			if (_exceptionList.Count > nIndex)
			{
				_exceptionList.RemoveAt(nIndex);
			}
		}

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
