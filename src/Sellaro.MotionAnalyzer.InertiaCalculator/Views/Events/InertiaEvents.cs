namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events
{
    /// <summary>
    /// Events that change the model or its drawing; views raise them through InertiaEvent and the
    /// window passes each on to the controller. The numbers are the EventID values of the menu and
    /// toolbar XML and never overlap those of ViewEvents.
    /// </summary>
    public enum InertiaEvents
    {
        INITIALIZED = 1,
        ADD_ELEMENT = 2,
        INSERT_ELEMENT = 3,
        EDIT_ELEMENT_TYPE = 4,
        CHANGE_SELECTED_ELEMENT = 5,
        CUT_ELEMENT = 6,
        COPY_ELEMENT = 7,
        PASTE_ELEMENT = 8,
        DELETE_ELEMENT = 9,
        DELETE_ALL_ELEMENT = 10,
        UPDATE_ELEMENT = 11,
        CHANGE_ENTRY_MODE = 12,
        CHANGE_INERTIA_MODE = 13,
        CHANGE_IMAGE = 14,
        ERROR_INFO = 15,
        ROTATE_PLOT = 16,
        SET_BDC = 17,
        RESET_PLOT = 18
    }
}
