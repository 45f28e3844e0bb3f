/*
 * Shows a picture of the selected element's shape as the control's background, loading image files
 * from the Resources/Images folder under the application's startup path. Update receives inertia
 * events and keeps the selected element in _selElement. It then calls UpdateImage, which picks a
 * picture from the element type (and, for cuboids, the entry mode), or ChangeImage, which shows an
 * imported SolidWorks picture. Initialize or a CHANGE_IMAGE event should set _selElement before
 * the comparing events arrive, since those read its type first. The class also keeps a list of
 * InertiaException objects through the IException methods.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Properties;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;

#endregion

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    #region Class: Component Image View

    public class ComponentImageView : UserControl, IView, IException
    {
        #region Member Variables

        private IContainer components = null;
        /// <summary>
        /// Starts null and is read by every image method, so each of them expects it to have been
        /// assigned.
        /// </summary>
        private Element _selElement = null;
        /// <summary>
        /// Protected, so derived views use the same list that the IException methods fill.
        /// </summary>
        protected List<InertiaException> _exceptionList = new List<InertiaException>();
        #endregion

        #region Overrides

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ComponentImageView
            // 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DoubleBuffered = true;
            this.Name = "ComponentImageView";
			this.Size = new System.Drawing.Size(392, 321);
            this.ResumeLayout(false);
        }
		#endregion

		#region Constructor
		// Constructor
		public ComponentImageView()
		{
			InitializeComponent();
			// Runs after InitializeComponent so that this colour replaces the SystemColors.Control
			// colour set there; reversing the two lines would leave the system colour.
			this.BackColor = Color.FromArgb(142, 153, 176);
		}
		#endregion

        #region Methods
        public void Update(InertiaEvents eventID, EventParameter eventParameter)
        {
            switch (eventID)
            {
                // Replaces the element without any comparison and calls only ChangeImage, which
                // changes the picture only for SolidWorks elements.
                case InertiaEvents.CHANGE_IMAGE:
                    _selElement = eventParameter._objSelectedElement;
                    ChangeImage();
                    break;
                // These events leave both the stored element and the picture as they are.
                case InertiaEvents.DELETE_ALL_ELEMENT:
                    break;
                case InertiaEvents.UPDATE_ELEMENT:
                case InertiaEvents.CUT_ELEMENT:
                case InertiaEvents.COPY_ELEMENT:
                    break;
                case InertiaEvents.INSERT_ELEMENT:
                case InertiaEvents.EDIT_ELEMENT_TYPE:
                case InertiaEvents.DELETE_ELEMENT:
                case InertiaEvents.PASTE_ELEMENT:
                case InertiaEvents.CHANGE_SELECTED_ELEMENT:
                case InertiaEvents.ADD_ELEMENT:
                case InertiaEvents.INITIALIZED:
                case InertiaEvents.CHANGE_INERTIA_MODE:
				    // Skips the reload when the element type is unchanged, so selecting a second
				    // cuboid after a cuboid keeps the old picture even if its entry mode differs.
				    if (_selElement.GetParam("ELEMENT_TYPE").StringValue ==	eventParameter._objSelectedElement.GetParam("ELEMENT_TYPE").StringValue) return;
                    _selElement = eventParameter._objSelectedElement;
                    UpdateImage();
                    break;
				// Only cuboids have two pictures, so only they reload here; for other types the
				// stored element is still replaced.
				case InertiaEvents.CHANGE_ENTRY_MODE:
					_selElement = eventParameter._objSelectedElement;
					if (_selElement.GetParam("ELEMENT_TYPE").StringValue == "CUBOID_ELEMENT")
					{
						if (_selElement.GetParam("ENTRY_MODE_TYPE").StringValue ==	"ENTRY_MODE_COORDINATE")
						{
							BackgroundImage = Image.FromFile(Application.StartupPath + @"/Resources/Images/CuboidComponentView_Coordinate.png");
						}
						else
						{
							BackgroundImage = Image.FromFile(Application.StartupPath + @"/Resources/Images/CuboidComponentView_Parametric.png");
						}
					}
					break;
            }
        }

        /// <summary>
        /// An element type not listed here leaves the current background in place; Image.FromFile
        /// throws if the chosen file is absent.
        /// </summary>
        private void UpdateImage()
        {
            switch (_selElement.GetParam("ELEMENT_TYPE").StringValue)
            {
                case "SOLIDWORKS_ELEMENT":
                    BackgroundImage = Image.FromFile(Application.StartupPath + @"/Resources/Images/SolidWorksComponentViewImage.PNG");
                    break;
                case "SOLID_CYLINDER_ELEMENT":
                    BackgroundImage = Image.FromFile(Application.StartupPath + @"/Resources/Images/SolidCylinderComponentView.PNG");
                    break;
                case "HOLLOW_CYLINDER_ELEMENT":
                    BackgroundImage = Image.FromFile(Application.StartupPath + @"/Resources/Images/HollowCylinderComponentView.PNG");
                    break;
                case "CUBOID_ELEMENT":
                    if (_selElement.GetParam("ENTRY_MODE_TYPE").StringValue == "ENTRY_MODE_COORDINATE")
                    {
                        BackgroundImage = Image.FromFile(Application.StartupPath + @"/Resources/Images/CuboidComponentView_Coordinate.png");
                    }
                    else
                    {
                        BackgroundImage = Image.FromFile(Application.StartupPath + @"/Resources/Images/CuboidComponentView_Parametric.png");
                    }
                    break;
                case "PRISM_ELEMENT":
                    BackgroundImage = Image.FromFile(Application.StartupPath + @"/Resources/Images/PrismComponentView.PNG");
                    break;
            }
        }

        private void ChangeImage()
        {
            switch (_selElement.GetParam("ELEMENT_TYPE").StringValue)
            {
                case "SOLIDWORKS_ELEMENT":

                    const string filePath = @"/Resources/Images/ImportedSolidWorksImage.PNG";
                    if (File.Exists(Application.StartupPath + filePath))
                    {
                        // Copies the file into an in-memory bitmap and disposes the file image,
                        // because an image from Image.FromFile keeps its file locked until it is
                        // disposed, and this path may be overwritten by a later import.
                        Image tempImage = Image.FromFile(Application.StartupPath + filePath);
                        var memStream = new MemoryStream();
                        tempImage.Save(memStream, ImageFormat.Bmp);
                        tempImage.Dispose();
                        // Save leaves the stream at its end, so it is rewound before FromStream
                        // reads it; the stream must stay open as long as the background uses it.
                        memStream.Position = 0;

                        BackgroundImage = Image.FromStream(memStream);
                    }
                    else
                    {
                        // Falls back to the generic SolidWorks picture when no imported image
                        // exists.
                        BackgroundImage =
                            Image.FromFile(Application.StartupPath + @"/Resources/Images/SolidWorksComponentViewImage.PNG");
                    }
                    break;
                // The built-in shapes take their picture from UpdateImage instead, so CHANGE_IMAGE
                // does nothing for them.
                case "SOLID_CYLINDER_ELEMENT":
                case "HOLLOW_CYLINDER_ELEMENT":
                case "CUBOID_ELEMENT":
                case "PRISM_ELEMENT":
                    break;
            }
        }
        #endregion

        #region Delegate Events
        public event InertiaEventDelegate InertiaEvent;
        public event ViewEventDelegate ViewEvent;
        #endregion

        #region Implementation Interface IView

        // Get or set the window title
        public string Title
        {
            // Always returns the same text; the setter discards any value assigned.
            get { return "Element Image"; }
            set { }
        }

        // Get the tab image
        public Image TabImage
        {
            get { return null; }
        }
        /// <summary>
        /// Stores the element and picks its picture directly, without the type comparison Update
        /// makes.
        /// </summary>
        public void Initialize(EventParameter eventParameter)
        {
            _selElement = eventParameter._objSelectedElement;
            UpdateImage();
        }
        public void Update(ViewEvents eventID, EventParameter eventParameter)
        {

        }
        public String GetViewType()
        {
            return "COMPONENTIMAGEVIEW";
        }
        #endregion

        #region Implementation Interface IException
        // Add the exception list. 
        public void AddToExceptionList(InertiaException e)
        {
            // Null exceptions are dropped instead of being stored.
            if (e != null)
            {
                _exceptionList.Add(e);
            }
        }

        // Clear the exception list.
        public void ClearExceptionList()
        {
            if (_exceptionList.Count > 0)
            {
                _exceptionList.Clear();
            }
        }

        // Removes the exception at the specific index.
        public void RemoveException(int nIndex)
        {
            // An index equal to or above Count is ignored; a negative index passes the check and
            // reaches RemoveAt, which throws ArgumentOutOfRangeException.
            if (_exceptionList.Count > nIndex)
            {
                _exceptionList.RemoveAt(nIndex);
            }
        }

        // Returns the exception list.
        public List<InertiaException> GetExceptionList()
        {
            // Returns null, not an empty list, when nothing is recorded, so callers must check for
            // null; otherwise it returns the view's own list, and changes made to it affect this
            // view.
            return _exceptionList.Count > 0 ? _exceptionList : null;
        }
        #endregion
    }

    #endregion
}
