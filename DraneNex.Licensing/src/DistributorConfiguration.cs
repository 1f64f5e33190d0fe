/*
 * Shapes for XmlSerializer to read a configuration XML file down to the add elements under its
 * appSettings element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DraneNex.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each repeated add element becomes one list entry, with no wrapping element around them.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
