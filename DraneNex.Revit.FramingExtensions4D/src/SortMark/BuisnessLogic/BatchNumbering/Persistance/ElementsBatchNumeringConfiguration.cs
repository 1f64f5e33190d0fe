namespace DraneNex.Revit.FramingExtensions4D.SortMark.BuisnessLogic.BatchNumbering.Persistance
{
    /// <summary>
    /// A named batch numbering configuration; predefined ones come with the product.
    /// </summary>
    public class ElementsBatchNumeringConfiguration
    {
        public string ConfigurationName { get; set; }
        public string GUID { get; set; }
        public bool IsPedefinedConfig { get; set; }
    }
}
