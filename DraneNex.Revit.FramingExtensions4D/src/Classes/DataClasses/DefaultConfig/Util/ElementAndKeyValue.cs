/*
 * Pairs a Revit Element with a KeyValue; the constructor stores both arguments unchanged, without
 * null checks.
 */
using DraneNex.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        /// <summary>
        /// Both fields are public and writable, so callers can replace either one after
        /// construction.
        /// </summary>
        public Element Element;
        public KeyValue KeyValue;

        public ElementAndKeyValue( Element element, KeyValue keyValue )
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
