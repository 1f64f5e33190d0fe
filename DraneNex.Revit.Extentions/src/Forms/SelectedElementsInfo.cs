using Autodesk.Revit.DB;

namespace DraneNex.Revit.Extentions.Forms
{
	/// <summary>
	/// Holds the <see cref="ElementId"/> of a selected element
	/// with an insertion point for a new family instance
	/// </summary>
	public class SelectedElementsInfo
	{
		/// <summary>
		/// A family instance's hand orientation.
		/// </summary>
		public XYZ HandOrientation
		{
			get => _handOrientation;
			set => _handOrientation = value;
		}

		/// <summary>
		/// Get a vector pointing in a family instance's orientation facing to
		/// </summary>
		public XYZ FacingOrientation
		{
			get => _facingOrientation;
			set => _facingOrientation = value;
		}

		/// <summary>
		/// Rotation in radians of the new family instance
		/// </summary>
		public double Rotation
		{
			get => _rotation;
			set => _rotation = value;
		}

		/// <summary>
		/// Host for the new family instance
		/// </summary>
		public Element Host
		{
			get => _host;
			set => _host = value;
		}

		/// <summary>
		/// Leaves FacingOrientation and HandOrientation null and Rotation at zero, so callers using
		/// this overload must not read those as real directions.
		/// </summary>
		public SelectedElementsInfo(ElementId id,XYZ insertionPoint, Element host)
		{
			this._id = id;
			this._insertionPoint = insertionPoint;
			this._host = host;
		}

		/// <summary>
		/// Stores every argument as given; nothing checks that facing and handOrientation are unit
		/// length or perpendicular, or that host is non-null.
		/// </summary>
		public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
		{
			_id = id;
			
			_insertionPoint = insertionPoint;
			
			_host = host;

			_facingOrientation = facing;

			_rotation = rotation;
			
			_handOrientation = handOrientation;

		}

		/// <summary>
		/// Every field is exposed through a public setter, so any holder of this object can replace
		/// the id, point, host or directions after construction.
		/// </summary>
		private ElementId _id;

		private XYZ _insertionPoint;

		private Element _host;

		private XYZ _facingOrientation;

		private XYZ _handOrientation;
		
		private double _rotation;
		
		/// <summary>
		/// Insertion point to the origin of the FamilyInstance
		/// </summary>
		public XYZ InsertionPoint
		{
			get => _insertionPoint;
			set => _insertionPoint = value;
		}
		
		/// <summary>
		/// Revit's ElementId
		/// </summary>
		public ElementId Id
		{
			get => _id;
			set => _id = value;
		}
	}
}
