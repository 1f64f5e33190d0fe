/*
 * Keeps a copy of a type's name, family name, UID, width and depth, taken from a
 * CommonTypeInfoBase, a SerializedType or raw values. The IsEqaulTo overloads match it back
 * against either source type by name, family name and UID only.
 */
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        /// <summary>
        /// Assigned only in the constructors, so the family name is fixed once the object is built,
        /// while the other properties stay settable.
        /// </summary>
        private readonly string _typeFamilyName;
        public string TypeName { get; set; }
        public string TypeFamilyName => _typeFamilyName;
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        /// <summary>
        /// Copies each value from the source; a null argument throws NullReferenceException on the
        /// first property read.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            _typeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            _typeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid,double width,double depth)
        {
            _typeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }
        /// <summary>
        /// Compares with case-sensitive string equality and ignores Width and Depth, so a type with
        /// other dimensions still matches; a null argument gives false.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null
                   && commonTypeInfo.TypeName == TypeName
                   && commonTypeInfo.TypeFamilyName == TypeFamilyName
                   && commonTypeInfo.TypeUID == TypeUID;
        }
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            return !(commonTypeInfo is null)
                   && commonTypeInfo.TypeName == TypeName
                   && commonTypeInfo.TypeFamilyName == TypeFamilyName
                   && commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
