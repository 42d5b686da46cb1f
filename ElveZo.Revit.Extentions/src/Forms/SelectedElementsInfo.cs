/*
 * Stores, for one Revit element id, an insertion point, a host element, facing and hand
 * orientation vectors and a rotation value, each exposed through a get/set property that performs
 * no checks.
 */
namespace ElveZo.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        Autodesk.Revit.DB.ElementId _id;
        Autodesk.Revit.DB.XYZ _insertionPoint;
        Autodesk.Revit.DB.Element _host;
        Autodesk.Revit.DB.XYZ _facingOrientation;
        Autodesk.Revit.DB.XYZ _handOrientation;
        /// <summary>
        /// Holds whatever number the caller passes; this class applies no unit conversion or range
        /// limit.
        /// </summary>
        double _rotation;

        /// <summary>
        /// Setters store the given reference as-is with no null check, so the instance is held, not
        /// copied.
        /// </summary>
        public Autodesk.Revit.DB.XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public Autodesk.Revit.DB.XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Autodesk.Revit.DB.Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Leaves facing and hand orientation null and rotation 0 until the properties are set.
        /// </summary>
        public SelectedElementsInfo(Autodesk.Revit.DB.ElementId id, Autodesk.Revit.DB.XYZ insertionPoint, Autodesk.Revit.DB.Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Note the argument order: rotation sits between facing and hand orientation.
        /// </summary>
        public SelectedElementsInfo(Autodesk.Revit.DB.ElementId id, Autodesk.Revit.DB.XYZ insertionPoint, Autodesk.Revit.DB.Element host, Autodesk.Revit.DB.XYZ facing, double rotation, Autodesk.Revit.DB.XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }


        public Autodesk.Revit.DB.XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public Autodesk.Revit.DB.ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }

}
