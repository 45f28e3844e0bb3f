namespace Sellaro.MotionAnalyzer.InertiaCalculator
{
    /// <summary>
    /// How far CustomXmlSerializer follows an object graph.
    /// </summary>
    public enum SerializationMethod
    {
        /// <summary>
        /// Every contained object, list and table is written and read in full.
        /// </summary>
        Deep
    }
}
