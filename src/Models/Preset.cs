/*
 * Pairs a name, serialized as an XML attribute, with one set of script options.
 */
using System;
using System.Xml.Serialization;

namespace DormeMex.Models
{
    [Serializable]
    public class Preset
    {
        [XmlAttribute]
        public string Name { get; set; }
        public ScriptOptions ScriptOptions { get; set; }

        public Preset() { }
    }
}
