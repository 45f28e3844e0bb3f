/*
 * ErrorListView is a grid control that lists InertiaException entries, one row each. Only
 * SetExceptionList fills the grid: it replaces the held list, clears old rows, copies the input
 * and builds rows. The Add, Remove and Clear methods change the held list but never the grid rows.
 * Initialize only localizes column headers, and both Update overloads do nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using DevComponents.DotNetBar.Controls;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;
using System.Drawing;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    public partial class ErrorListView : UserControl, IView, Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.IException
    {

        #region Data Members

        /// <summary>
        /// The three icon bitmaps are loaded once, when the control is built, from files under the
        /// application's startup folder. Every row of the matching type reuses the same bitmap.
        /// </summary>
        private Bitmap _warningBmp = new Bitmap(Application.StartupPath + @"/Resources/Images/warnings.png");
        private Bitmap _errorBmp = new Bitmap(Application.StartupPath + @"/Resources/Images/errors.png");
        private Bitmap _messageBmp = new Bitmap(Application.StartupPath + @"/Resources/Images/messages.png");

        /// <summary>
        /// This list backs the grid, but the grid only reflects it after SetExceptionList runs.
        /// </summary>
        protected List<InertiaException> _exceptionList = new List<InertiaException>();

        #endregion

        #region Constructor

        public ErrorListView()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        public event InertiaEventDelegate InertiaEvent;

        public event ViewEventDelegate ViewEvent;
        
        #endregion
        
        #region Properities

        /// <summary>
        /// The title is fixed, and the setter discards any value it is given.
        /// </summary>
        public string Title
        {
            get
            {
                return "Error List";
            }
            set { }
        }

        /// <summary>
        /// Each get reads the file from disk again and returns a new Image.
        /// </summary>
        public Image TabImage
        {
            get
            {
                string path = Application.StartupPath + @"/Resources/Images/ErrorList_tab.png";
                return Image.FromFile(path);
            }
        }
        
        #endregion

        #region IView Implementation

        /// <summary>
        /// The event parameter is ignored. The Element Index header is not localized, so it keeps
        /// its designer text.
        /// </summary>
        public void Initialize(EventParameter eventParameter)
        {
            SetUIText();
        }

        public void Update(InertiaEvents eventID, EventParameter eventParameter)
        {
        }

        public void Update(ViewEvents eventID, EventParameter eventParameter)
        {
        }

        public string GetViewType()
        {
            return "ERRORLISTVIEW";
        }

        #endregion

        #region Exception Implementation

        /// <summary>
        /// A null exception is skipped. The grid is not refreshed.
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
        /// An index at or past the end of the list is ignored.
        /// </summary>
        public void RemoveException(int nIndex)
        {
            if (_exceptionList.Count > nIndex)
            {
                _exceptionList.RemoveAt(nIndex);
            }
        }
        /// <summary>
        /// Returns null rather than an empty list when there are no entries. Otherwise it returns
        /// the live list, so any changes the caller makes reach this view.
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

        #region Private Member Functions

        private void SetUIText()
        {
            LabelStringManager labelString = new LabelStringManager();
            _columnNo.HeaderText = labelString.GetString("gridColErrorNo");
            _columnType.HeaderText = labelString.GetString("gridErrorType");
            _columnDesc.HeaderText = labelString.GetString("gridErrorDescription");
            _columnGenerator.HeaderText = labelString.GetString("gridColGenerator");
            _columnRes.HeaderText = labelString.GetString("gridColResolution");
        }


        /// <summary>
        /// A new list is created rather than clearing the old one, so a list a caller got earlier
        /// from GetExceptionList keeps its entries. The rows are cleared before refilling so they
        /// are not duplicated.
        /// </summary>
        public void SetExceptionList(List<InertiaException> exceptionsList)
        {
            _exceptionList = new List<InertiaException>();
            ClearErrorViewExceptionList();
            foreach (InertiaException e in exceptionsList)
            {
                _exceptionList.Add(e);
            }
            PopulateErrorList();
        }


        private void PopulateErrorList()
        {

            // This gives a 1-based row number, so the third exception shows 3 in the # column.
            int nErrorCount = 0;
            Bitmap exceptionTypeBmp;

            for (int i = 0; i < _exceptionList.Count; i++)
            {
                nErrorCount++;

                // Only the first entry of each exception's inner list picks the icon, so that list
                // must not be empty. ERROR gets the error icon, WARNING gets the warning icon, and
                // any other type gets the message icon.
                if (_exceptionList[i].GetExceptionList()[0]._exceptionType == ExceptionType.ERROR)
                {
                    exceptionTypeBmp = _errorBmp;
                }
                else if (_exceptionList[i].GetExceptionList()[0]._exceptionType == ExceptionType.WARNING)
                {
                    exceptionTypeBmp = _warningBmp;
                }
                else
                {
                    exceptionTypeBmp = _messageBmp;
                }

                // The values must follow the designer's column order: number, icon, description,
                // element index, generator, resolution.
                _dataGridErrorList.Rows.Add(nErrorCount,
                                            exceptionTypeBmp,
                                            _exceptionList[i].Message,
                                            _exceptionList[i].GetExceptionList()[0]._elementIndex,
                                            _exceptionList[i].GetExceptionList()[0]._exceptionGeneratorModule,
                                            _exceptionList[i].ResolutionsMessage);
            }

        }
        /// <summary>
        /// Only the rows are removed; the held list is left unchanged.
        /// </summary>
        public void ClearErrorViewExceptionList()
        {
            _dataGridErrorList.Rows.Clear();
        }
        #endregion
    }
}
