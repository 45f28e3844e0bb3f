/*
 * Holds two trace settings, a flag and a trace point, which start as off and NONE unless given to
 * the constructor; both properties are left out of XML serialization and just read or write their
 * field.
 */
using System;
using System.Xml.Serialization;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    [Serializable]
    public class Trace
    {
        private bool _isTraceMode;
        private TRACEPOINT _tracePoint;

        public Trace()
        {
            _isTraceMode = false;
             _tracePoint = TRACEPOINT.NONE;
        }

        public Trace(bool isTrace, TRACEPOINT tracePoint)
        {
            _isTraceMode = isTrace;
            _tracePoint = tracePoint;
        }

        [XmlIgnore]
        public bool IsTraceMode
        {
            set { _isTraceMode = value; }
            get { return _isTraceMode; }
        }

        [XmlIgnore]
        public TRACEPOINT TracePoint
        {
            set { _tracePoint = value; }
            get { return _tracePoint; }
        }
    }
}
