/*
 * Keeps a body's elements in an InertiaDataManager and tracks which one is selected, plus a
 * pending cut or copy held on the Windows Forms clipboard. Add, insert and type edits create the
 * element through the manager, carry over matching parameters from a neighbouring or earlier
 * element through CopyElementParameters, and then recompute its inertia. Delete and paste shift
 * _nCurrentElement so the selection keeps pointing at a real element, and they end any pending
 * cut. GetExceptionStatus reports ERROR whenever the shared list holds anything, so one failure
 * makes later calls report ERROR too.
 */
using System.Collections.Generic;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Sellaro.MotionAnalyzer.InertiaCalculator
{
    /// <summary>
    /// Keeps the selected element index and the cut/copy state on top of the data manager; every
    /// error is appended to _exceptionList and stays there until ClearException.
    /// </summary>
    class InertiaController
    {
        /// <summary>
        /// Index into the manager's element list; -1 means nothing is selected.
        /// </summary>
        int _nCurrentElement;
        private InertiaDataManager _inertiaDataManager;
        [XmlIgnore]
        List<InertiaException> _exceptionList;
        /// <summary>
        /// A cut only marks an element; it is removed later by PasteElement, which reads
        /// _nElementToCut to find it.
        /// </summary>
        [XmlIgnore]
        bool _bCutElement;
        [XmlIgnore]
        private int _nElementToCut;

        /// <summary>
        /// Holds the element taken out by the last delete, so that a failed paste after a cut can
        /// put it back.
        /// </summary>
        [XmlIgnore]
        private Element _elementCopy;

        public InertiaController()
        {
            _inertiaDataManager = new InertiaDataManager();
            _nCurrentElement = -1;
            _bCutElement = false;
            _nElementToCut = -1;
            _exceptionList = new List<InertiaException>();
        }

        /// <summary>
        /// The exception list and _elementCopy are the same objects as in source, so errors added
        /// through either controller show up in both.
        /// </summary>
        public InertiaController(InertiaController source)
        {
            _inertiaDataManager = new InertiaDataManager(source._inertiaDataManager);
            _nCurrentElement = source._nCurrentElement;
            _bCutElement = source._bCutElement;
            _nElementToCut = source._nElementToCut;
            _exceptionList = source._exceptionList;
            _elementCopy = source._elementCopy;
        }

        #region Controller Methods

        /// <summary>
        /// Appends the new element and selects it. Before the manager is called, the selection
        /// moves to the old count, which becomes the new element's index. For example, with 3
        /// elements and element 1 selected, the new element is index 3 and takes its parameters
        /// from element 1.
        /// </summary>
        public MARESULT AddElement(string elementType)
        {
            int oldCurrentElement = _nCurrentElement;
            
            _nCurrentElement = _inertiaDataManager.GetElementCount();
                        
            //Add element to the body
            InertiaException exception = _inertiaDataManager.AddElement(elementType);
            if (exception != null)
            {
                AddException(exception);
                return GetExceptionStatus();
            }

            // GetElements with the same start and end returns a one-element list, and [0] is the
            // element itself.
            Element element = _inertiaDataManager.GetElements(_nCurrentElement, _nCurrentElement)[0];

            //Copy Element parameters if possible
            if((_nCurrentElement > 0) && (elementType != "SOLIDWORKS_ELEMENT"))
            {
                Element sourceElement = _inertiaDataManager.GetElements(oldCurrentElement, oldCurrentElement)[0].GetClone();
                CopyElementParameters(element, sourceElement);
            }

            element.ComputeInertia();
            return GetExceptionStatus();
        }

        /// <summary>
        /// Reflects every error gathered since the last ClearException, not only the call in
        /// progress.
        /// </summary>
        private MARESULT GetExceptionStatus()
        {
            if (_exceptionList.Count > 0)
            {
                return MARESULT.ERROR;
            }
            else
            {
                return MARESULT.SUCCESS;
            }
        }

        /// <summary>
        /// Density, material and length are always carried over. Diameters move between solid and
        /// hollow cylinders. Cuboid and prism dimensions move only between elements of the same
        /// type. It does nothing if the source is invalid or either element is a SolidWorks
        /// element.
        /// </summary>
        private void CopyElementParameters(Element destElement, Element sourceElement)
        {
            string sourceElementType = sourceElement.GetParam("ELEMENT_TYPE").StringValue;
            string destElementType = destElement.GetParam("ELEMENT_TYPE").StringValue;

            if (sourceElement.IsValid == false)
            {
                return;
            }

            if (sourceElementType == "SOLIDWORKS_ELEMENT" || destElementType == "SOLIDWORKS_ELEMENT")
            {
                return;
            }

            destElement.SetParam("DENSITY", sourceElement.GetParam("DENSITY"));
            destElement.SetParam("MATERIAL", sourceElement.GetParam("MATERIAL"));
            destElement.SetParam("LENGTH", sourceElement.GetParam("LENGTH"));

            if (sourceElementType == "SOLID_CYLINDER_ELEMENT")
            {
                if (destElementType == "SOLID_CYLINDER_ELEMENT")
                {
                    destElement.SetParam("DIAMETER", sourceElement.GetParam("DIAMETER"));
                }
                else if (destElementType == "HOLLOW_CYLINDER_ELEMENT")
                {
                    // Solid to hollow: the solid diameter becomes the outer diameter and the bore
                    // is set to half of it. A source SI value of 0.04 gives an OUTER_DIA of 0.04
                    // and an INTERNAL_DIA of 0.02.
                    double sourceDia = sourceElement.GetParam("DIAMETER").SIValue;

                    destElement.SetParam("OUTER_DIA", sourceElement.GetParam("DIAMETER"));

                    Parameter tempParam = new Parameter("Dummy Parameter");
                    // The temporary parameter is made EqualTo the destination's own INTERNAL_DIA,
                    // and then only its SIValue is overwritten.
                    tempParam.EqualTo(destElement.GetParam("INTERNAL_DIA"));
                    tempParam.SIValue = sourceDia/2;

                    destElement.SetParam("INTERNAL_DIA", tempParam);     

                }
                
            }

            // Hollow to solid keeps the outer diameter; the bore is dropped.
            if (sourceElementType == "HOLLOW_CYLINDER_ELEMENT")
            {
                if (destElementType == "SOLID_CYLINDER_ELEMENT")
                {
                    destElement.SetParam("DIAMETER", sourceElement.GetParam("OUTER_DIA"));
                }
                else if (destElementType == "HOLLOW_CYLINDER_ELEMENT")
                {
                    destElement.SetParam("INTERNAL_DIA", sourceElement.GetParam("INTERNAL_DIA"));
                    destElement.SetParam("OUTER_DIA", sourceElement.GetParam("OUTER_DIA"));
                }
            }

            if ((sourceElementType == "CUBOID_ELEMENT") && (destElementType == "CUBOID_ELEMENT"))
            {
                destElement.SetParam("WIDTH", sourceElement.GetParam("WIDTH"));
                destElement.SetParam("HEIGHT", sourceElement.GetParam("HEIGHT"));
                destElement.SetParam("ENTRY_MODE_TYPE", sourceElement.GetParam("ENTRY_MODE_TYPE"));
            }

            if ((sourceElementType == "PRISM_ELEMENT") && (destElementType == "PRISM_ELEMENT"))
            {
                destElement.SetParam("X1", sourceElement.GetParam("X1"));
                destElement.SetParam("Y1", sourceElement.GetParam("Y1"));
                destElement.SetParam("X2", sourceElement.GetParam("X2"));
                destElement.SetParam("Y2", sourceElement.GetParam("Y2"));
                destElement.SetParam("X3", sourceElement.GetParam("X3"));
                destElement.SetParam("Y3", sourceElement.GetParam("Y3"));
                destElement.SetParam("CG_X", sourceElement.GetParam("CG_X"));
                destElement.SetParam("CG_Y", sourceElement.GetParam("CG_Y"));
            }
        }
        /// <summary>
        /// The manager inserts at the selected index, so the element that was selected moves to
        /// index +1. That shifted element is the parameter source, and the new element takes the
        /// selected index, so it is now the selection. Once the insert succeeds the method returns
        /// SUCCESS, even if errors are already in the list.
        /// </summary>
        public MARESULT InsertElement(string elementType)
        {
            int elementCopyIndex = _nCurrentElement + 1;
            //Insert element into body
            InertiaException exception = _inertiaDataManager.InsertElement(_nCurrentElement, elementType);
            if (exception != null)
            {
                AddException(exception);
                return GetExceptionStatus();
            }

            Element sourceElement = _inertiaDataManager.GetElements(elementCopyIndex, elementCopyIndex)[0].GetClone();
            Element element = _inertiaDataManager.GetElements(_nCurrentElement, _nCurrentElement)[0];

            CopyElementParameters(element, sourceElement);
            element.ComputeInertia();

            // The insert shifted indices, so _nElementToCut would no longer point at the cut
            // element; the cut is dropped and the clipboard is cleared.
            if (_bCutElement)
            {
                Clipboard.Clear();
                _bCutElement = false;
                _nElementToCut = -1;
            }

            return MARESULT.SUCCESS;


        }
        /// <summary>
        /// The selection is reset before the manager is asked to delete the range 0 to count-1.
        /// </summary>
        public MARESULT DeleteAllElements()
        {
            // All elements Deleted.
            _nCurrentElement = -1;
            InertiaException exception = _inertiaDataManager.DeleteElements(0, _inertiaDataManager.GetElementCount()-1);
            if (exception != null)
            {
                AddException(exception);
                return GetExceptionStatus();
            }

            if (_bCutElement)
            {
                Clipboard.Clear();
                _bCutElement = false;
                _nElementToCut = -1;
            }

            return MARESULT.SUCCESS;
        }

        /// <summary>
        /// An index outside 0..count-1 returns ERROR without adding an exception. The removed
        /// element is kept in _elementCopy and cleared again if the manager refuses the delete.
        /// </summary>
        public MARESULT DeleteElement(int index)
        {
            if ((index < 0) || (index > _inertiaDataManager.GetElementCount() - 1))
            {
                // Error
                return MARESULT.ERROR;
            }
            _elementCopy = _inertiaDataManager.GetElements(index, index)[0];
            InertiaException exception = _inertiaDataManager.DeleteElements(index, index);
            if (exception != null)
            {
                _elementCopy = null;
                AddException(exception);
                return MARESULT.ERROR;
            }
            // Deleting an element before the selected one, or the selected last one, moves the
            // selection back by one, so it stays on the same element or the new last one.
            if (index < _nCurrentElement || (index == _nCurrentElement && _nCurrentElement == _inertiaDataManager.GetElementCount()))
                _nCurrentElement--;

            if (_bCutElement)
            {
                Clipboard.Clear();
                _bCutElement = false;
                _nElementToCut = -1;
            }

            return MARESULT.SUCCESS;
        }

        /// <summary>
        /// Used only by PasteElement to remove the cut source. The manager's result is ignored.
        /// Only the deleted-selected-last case moves the selection here; PasteElement handles the
        /// case where the source lies before the target itself. The cut state is not cleared.
        /// </summary>
        private MARESULT ForceDeleteElement(int index)
        {
            if ((index < 0) || (index > _inertiaDataManager.GetElementCount() - 1))
            {
                // Error
                return MARESULT.ERROR;
            }
            _elementCopy = _inertiaDataManager.GetElements(index, index)[0];
            _inertiaDataManager.ForceDeleteElements(index, index);
            if (index == _nCurrentElement && _nCurrentElement == _inertiaDataManager.GetElementCount())
                _nCurrentElement--;

            return MARESULT.SUCCESS;
        }

        /// <summary>
        /// Puts the selected element on the clipboard and remembers its index; nothing is removed
        /// until a paste.
        /// </summary>
        public MARESULT CutElement()
        {
            MARESULT retVal = CopyElement();
            if (retVal != MARESULT.SUCCESS)
                return MARESULT.ERROR;

            _bCutElement = true;
            _nElementToCut = _nCurrentElement;

            return MARESULT.SUCCESS;
        }
        /// <summary>
        /// Stores a clone of the selected element, wrapped in ElementDataFormat, under that
        /// format's name. SetDataObject with true keeps the data on the clipboard after the
        /// application exits.
        /// </summary>
        public MARESULT CopyElement()
        {
           
            Element currentElement = _inertiaDataManager.GetElements(_nCurrentElement, _nCurrentElement)[0].GetClone();

            ElementDataFormat elementContainer = new ElementDataFormat(currentElement);

            IDataObject dataObject = new DataObject();
            dataObject.SetData(ElementDataFormat.Format.Name, true, elementContainer);
            Clipboard.Clear();
            Clipboard.SetDataObject(dataObject, true);
            return MARESULT.SUCCESS;

        }
        /// <summary>
        /// True only when the clipboard holds a non-null ElementDataFormat under its format name.
        /// </summary>
        public bool GetCopyState()
        {

            // An empty clipboard gives an empty data object on Windows but null under Mono.
            IDataObject transferObject = Clipboard.GetDataObject() ?? new DataObject();
            ElementDataFormat elementInfo;
            if (transferObject.GetDataPresent(ElementDataFormat.Format.Name))
            {
                elementInfo = (ElementDataFormat)transferObject.GetData(ElementDataFormat.Format.Name);
                if (elementInfo != null)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Replaces the selected element with the clipboard element: the target is deleted and the
        /// pasted element is inserted at the same index. It returns INVALID when there is no
        /// element on the clipboard. Pasting a cut element onto itself cancels the cut, clears the
        /// clipboard and changes nothing.
        /// </summary>
        public MARESULT PasteElement()
        {
            MARESULT retVal = MARESULT.INVALID;
            if (_bCutElement == true && _nElementToCut == _nCurrentElement)
            {
                Clipboard.Clear();
                _bCutElement = false;
                _nElementToCut = -1;
                return MARESULT.INVALID;
            }
            
            // An empty clipboard gives an empty data object on Windows but null under Mono.
            IDataObject transferObject = Clipboard.GetDataObject() ?? new DataObject();
            ElementDataFormat elementInfo;
            if (transferObject.GetDataPresent(ElementDataFormat.Format.Name))
            {
                elementInfo = (ElementDataFormat)transferObject.GetData(ElementDataFormat.Format.Name);
                if (elementInfo != null)
                {
                    int index = _nCurrentElement;
                    MARESULT retValDelete = MARESULT.INVALID;
                    if (_bCutElement)
                    {
                        // Removing a cut source that lies before the target moves the target down
                        // by one. For example, cut element 1 and paste onto 3: the source goes,
                        // the target is now at 2, and the pasted element lands at 2.
                        if (_nElementToCut < index)
                        {
                            index--;
                            _nCurrentElement--;
                        }
                        retValDelete = ForceDeleteElement(_nElementToCut);
                    }

                    InertiaException exception = null;
                    if (retValDelete != MARESULT.ERROR)
                    {
                        // A clone of the element being replaced is kept so it can be put back if
                        // the insert fails.
                        Element currentElem = _inertiaDataManager.GetElements(index, index)[0].GetClone();

                        exception = _inertiaDataManager.ForceDeleteElements(index, index);


                        if (exception == null)
                        {
                            // _nCurrentElement equals index here, because both were decremented
                            // together above.
                            exception = _inertiaDataManager.InsertElementObject(_nCurrentElement, elementInfo.ElementObject);

                            if (exception != null)
                            {
                                //Insert exception here
                                _inertiaDataManager.InsertElementObject(_nCurrentElement, currentElem);

                                // The manager's error is wrapped in a controller error, ID1013,
                                // and added straight to the list.
                                InertiaException e = new InertiaException(ExceptionType.CORE, "", "Inertia Controller", "ID1013", "-");
                                e.AddException(exception);
                                _exceptionList.Add(e);
                                retVal = MARESULT.ERROR;
                            }
                            else
                                retVal = MARESULT.SUCCESS;// All Successful
                        }
                    }
                    // If the cut source was removed but the paste failed, the source goes back at
                    // its old index.
                    if (_bCutElement && (retValDelete == MARESULT.SUCCESS) && (retVal == MARESULT.ERROR))
                    {
                        _inertiaDataManager.InsertElementObject(_nElementToCut, _elementCopy);
                    }

                    // After any attempt that found clipboard data, a cut ends and the clipboard is
                    // emptied, so a cut element is pasted at most once. A plain copy stays on the
                    // clipboard for further pastes.
                    if (_bCutElement)
                    {
                        _bCutElement = false;
                        _nElementToCut = -1;
                        Clipboard.Clear();
                    }
                }
            }
            return retVal;
        }

        private void CreateCoreException()
        {
        }

        
        /// <summary>
        /// An out-of-range value returns INVALID and leaves the selection unchanged. Otherwise the
        /// result is the accumulated error status, not just SUCCESS.
        /// </summary>
        public MARESULT SetSelectedElement(int nNewValue)
        {
            if ((nNewValue < 0) || (nNewValue > _inertiaDataManager.GetElementCount()-1))
            {
                return MARESULT.INVALID;
            }

            _nCurrentElement = nNewValue;
            return GetExceptionStatus();
        }

        public MARESULT EditElementType(string elementType)
        {
            // A clone taken before the type change keeps the old parameters, so they can be
            // carried over to the element that replaces it.
            Element currentElement = _inertiaDataManager.GetElements(_nCurrentElement, _nCurrentElement)[0].GetClone();
            
            InertiaException exception = _inertiaDataManager.EditElementType(_nCurrentElement, elementType);
			
			if (exception != null)
            {
                _exceptionList.Add(exception);
                return GetExceptionStatus();
            }

            Element element = _inertiaDataManager.GetElements(_nCurrentElement, _nCurrentElement)[0];

            if ((currentElement.GetParam("ELEMENT_TYPE").StringValue != "SOLIDWORKS_ELEMENT") &&
                (element.GetParam("ELEMENT_TYPE").StringValue != "SOLIDWORKS_ELEMENT"))
            {
                CopyElementParameters(element, currentElement);
            }
            
            element.ComputeInertia();
            return GetExceptionStatus();
        }
        /// <summary>
        /// The caller's element object is itself flagged as changed before it is handed to the
        /// manager for the selected index.
        /// </summary>
        public MARESULT UpdateSelectedElement(Element element)
        {
            //Update element in body; the element now holds the user's edits

            element.IsDataChanged = true;
            InertiaException exception = _inertiaDataManager.UpdateElement(_nCurrentElement, element);
            
            if (exception != null)
            {
                AddException(exception);
                return GetExceptionStatus();
            }
            return MARESULT.SUCCESS;
        }

        public void UpdateStartAngle(float angle)
        {
            // Built EqualTo the current START_ANGLE so that only its SI value changes to the new
            // angle.
            Parameter startAngle = new Parameter("Dummy Parameter");
            startAngle.EqualTo(_inertiaDataManager.GetAssemblyParams("START_ANGLE"));

            startAngle.SIValue = angle;
            _inertiaDataManager.SetAssemblyParams("START_ANGLE", startAngle);

        }

        /// <summary>
        /// Returns a clone, so changes made by the caller reach the stored element only through
        /// UpdateSelectedElement.
        /// </summary>
        public Element GetSelectedElement()
        {
            return _inertiaDataManager.GetElements(_nCurrentElement, _nCurrentElement)[0].GetClone();
        }

        public int GetSelectedElementNo()
        {
            return _nCurrentElement;
        }

        public void GetErrorList()
        {
        }

        /// <summary>
        /// Reads the type from the stored element without cloning it.
        /// </summary>
        public string GetElementType()
        {
            Element element = _inertiaDataManager.GetElements(_nCurrentElement, _nCurrentElement)[0];
            return element.GetParam("ELEMENT_TYPE").StringValue;
        }

        public bool ReadXMLData(string strXMLPath)
        {
            return true;
        }

        public bool WriteXMLData()
        {
            return true;
        }
        public void SetInertiaMode(string inertiaMode)
        {
            _inertiaDataManager.SetAssemblyParams("VIEW_MODE_TYPE", new Parameter(inertiaMode));

        }

        public void SetEntryMode(string entryMode)
        {
        }
        //To add exception into controller list. This added exception has to be return with all other exception in controller if available.
        public void AddException(InertiaException objException)
        {
            if (objException != null)
                _exceptionList.Add(objException);
        }

        //To added controller list of exception. This added exception has to be return with all other exception in controller if available.
        public void AddException(List<InertiaException> objExceptionList)
        {
            // The items are copied into the controller's own list, so later changes to the
            // argument list do not affect it.
            if (objExceptionList == null || objExceptionList.Count == 0)
                return;
            for (int i = 0; i < objExceptionList.Count; i++)
            {
                _exceptionList.Add(objExceptionList[i]);
            }
        }

        //To return list of exception added.
        public List<InertiaException> GetExceptionList()
        {
            if (_exceptionList.Count > 0)
                return _exceptionList;

            return null;
        }

        /// <summary>
        /// This is the only place the list is emptied; after it, GetExceptionStatus reports SUCCESS
        /// again.
        /// </summary>
        public void ClearException()
        {
            if (_exceptionList != null)
                _exceptionList.Clear();
        }
        #endregion

        /// <summary>
        /// Gives direct access to the manager, without going through the controller's selection and
        /// cut bookkeeping.
        /// </summary>
        [XmlIgnore]
        public InertiaDataManager InertiaDataManagerObject
        {
            get { return _inertiaDataManager; }
        }

        public void SetStartAngle(double rotationAngle)
        {
            _inertiaDataManager.SetStartAngle(rotationAngle);
        }

        public void SetBDC()
        {
            _inertiaDataManager.SetBDC();
        }


        /// <summary>
        /// The manager's validation errors join the list, so ERROR may also come from earlier,
        /// uncleared errors.
        /// </summary>
        public MARESULT ValidateElements()
        {
            AddException(_inertiaDataManager.ValidateAllElements());
            return GetExceptionStatus();
        }

    }
}
