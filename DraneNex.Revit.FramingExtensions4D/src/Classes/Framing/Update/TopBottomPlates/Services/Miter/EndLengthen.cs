/*
 * Holds a Revit plane for a member end together with a tag saying how that end's lengthening is
 * decided, plus an optional settings bag. The plane is fixed once built, while the tag and
 * settings can change. Settings are created only on the first SetSetting call.
 */
using Autodesk.Revit.DB;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public readonly Plane Plane;
        public EndLengthenType LengthenType;

        public DataClasses.Opening.AdditionalSerializableSettingsBase Settings { get; set; }
        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        /// <summary>
        /// Always builds a new instance whose plane is shifted along the normal. For example,
        /// origin (0,0,0), normal (1,0,0) and distance 2 give a plane through (2,0,0). The result
        /// is tagged ExternallyLengthenedByOtherElements.
        /// </summary>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            return new EndLengthen(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        /// <summary>
        /// Creates Settings on demand, so callers can set values without checking for null first.
        /// </summary>
        public void SetSetting<T>(string key, T value)
        {
            if (Settings == null)
            {
                Settings = new DataClasses.Opening.AdditionalSerializableSettingsBase();
            }
            Settings.SetSerializedSetting(key, value);
        }
    }
}
