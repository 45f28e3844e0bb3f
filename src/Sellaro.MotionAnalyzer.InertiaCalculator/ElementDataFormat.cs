/*
 * Wraps an inertia element in a serializable object and registers one Windows Forms data format,
 * named after this wrapper's full type name, under which the element can be stored in and read
 * back from data objects.
 */
using System; 
using System.Windows.Forms; 

namespace Sellaro.MotionAnalyzer.InertiaCalculator
{
    /// <summary>
    /// Serialization covers the wrapped Element too, so that type must also be serializable.
    /// </summary>
    [Serializable()]
    public class ElementDataFormat 
    { 
        Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData.Element _element ; 
        static System.Windows.Forms.DataFormats.Format _format; 
        static ElementDataFormat()
        {
            // Runs once per type; repeated lookups of this name return the same registered format.
            _format = System.Windows.Forms.DataFormats.GetFormat(typeof(Sellaro.MotionAnalyzer.InertiaCalculator.ElementDataFormat).FullName);
        }

        public ElementDataFormat(Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData.Element element)
        {
            _element = element; 
        }

        public static System.Windows.Forms.DataFormats.Format Format
        {
            get
            {
                return _format;
            }
        }

         
        public Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData.Element ElementObject 
        {
            get { return _element; }
            set { _element = value; }
        }  
        
    }
    
}
