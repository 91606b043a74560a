/*
 * Reads XML stored in a form reference, turns its elements into field mappings, and builds an
 * editor view model from a field definition. ParseXML chains Value and XML, then cleans and parses
 * the text, and GetMappings consumes elements taken from such a document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace RENVADEX.Outlook.ViewModel
{
    public class FieldMapping
    {
        public string Name { get; set; }
        public string ArFieldId { get; set; }
        public string XmlDataType { get; set; }
    }  

    public static class ArReferenceExtensions
    {
        public static string Value(this Core.SOAP.Remedy.EDITOR.ArReference ArRef)
        {
            // Prefers the short value and falls back to the long one when the short value is null.
            return ArRef.valueShort ?? ArRef.valueLong;
        }

        public static string XML(this Core.SOAP.Remedy.EDITOR.ArReference ArRef)
        {
            // Returns null when the extracted property is missing or its value is not a string.
            // Extraction depends on the current server's Unicode setting.
            return Core.DORVIMEX.AR.ARSystem.ExtractProperty(Value(ArRef), Globals.CurrentServer.IsUnicode)?.Value as string;
        }

        public static XDocument ParseXML(this Core.SOAP.Remedy.EDITOR.ArReference ArRef)
        {
            if (ArRef == null) return null;
            // Newlines and tabs are removed and one trailing backslash is cut before parsing.
            // Missing or whitespace-only text yields null rather than an exception.
            var strXML = XML(ArRef)?.Replace("\n", "")?.Replace("\t", "");

            if (strXML != null && strXML.EndsWith(@"\"))
                strXML = strXML.Substring(0, strXML.Length - 1);

            if (string.IsNullOrWhiteSpace(strXML))
                return null;

            try
            {
                return XDocument.Parse(strXML);
            }
            catch (Exception ex)
            {
                // Parse failures are rethrown with the reference's resolved name, keeping the
                // original exception as the inner exception.
                throw new Exception($"[XML Error] Unable to Parse Reference of '{ArRef.resolvedName}' Web Service.", ex);
            }
        }

        public static IEnumerable<FieldMapping> GetMappings(this IEnumerable<XElement> elements)
        {
            foreach (var element in elements)
            {
                var maps = element.Descendants("fieldMapping");
                // Elements with zero or several fieldMapping descendants are skipped. A missing
                // name, arFieldId or dataType attribute throws only when that element is reached,
                // because the method runs lazily during enumeration.
                if (maps.Count() != 1) continue;
                var map = maps.Single();

                var mapping = new FieldMapping()
                {
                    Name = element.Attribute("name").Value,
                    ArFieldId = map.Attribute("arFieldId").Value,
                    XmlDataType = element.Attribute("dataType").Value
                };
                yield return mapping;
            }
        }

        public static EditorFieldViewModel GetEditorFieldVM(this Core.SOAP.Remedy.EDITOR.ArField field)
        {
            // FieldName is set while IsInView is still false, so the new model starts not dirty,
            // with no Properties and disabled.
            return new EditorFieldViewModel()
            {
                ArField = field,
                FieldId = field.fieldId,
                FieldName = field.fieldName,
                FormName = field.resolvedName,
                FieldOption = field.fOption,
                Datatype = (Core.DORVIMEX.AR.AR_DATA_TYPE)field.datatype
            };
        }
    }
}
