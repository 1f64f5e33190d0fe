/*
 * Builds a one-element list holding the predefined default numbering configuration, served through
 * the generic factory interface.
 */
using System.Collections.Generic;
using DraneNex.Revit.FramingExtensions4D.SortMark.BuisnessLogic.BatchNumbering.Persistance;
using DraneNex.Repository.Data.Factory.Interfaces;

namespace DraneNex.Revit.FramingExtensions4D.SortMark.BuisnessLogic.BatchNumbering
{
  public class DefaultBatchNumberingConfigFactory : IFactory<List<ElementsBatchNumeringConfiguration>>
  {
    /// <summary>
    /// new Default with IsPedefinedConfig==true
    /// </summary>
    public List<ElementsBatchNumeringConfiguration> Construct()
    {
      // The name and GUID are literals, so every call yields a new object carrying the same
      // identifier.
      var defConfig = new ElementsBatchNumeringConfiguration
      {
        ConfigurationName = "Default Configuration",
        GUID = "27A687BC-B53A-4C46-90A1-1F8E62C91077",
        IsPedefinedConfig = true,
      };

      // Each call returns a new list.
      return new List<ElementsBatchNumeringConfiguration> { defConfig };
    }
  }
}
