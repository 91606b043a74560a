/*
 * Reads a ServiceNow JSON record into an SNBaseObject whose members are set dynamically from the
 * JSON keys. ReadJson first sets every key without a dot, converting each value through GetObject.
 * It then walks the dotted keys, reusing or creating nested SNBaseObject members for the leading
 * segments before setting the last one. GetObject simplifies value/display_value pairs: when both
 * parse as timestamps it gives a UTC DateTime, identical values give the plain string, and other
 * pairs or reference links give SNProperty objects.
 */
using RENVADEX.Core.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace RENVADEX.Core.ServiceNow
{
    internal class ServiceNowJsonConverter : JsonConverter
    {
        /// <summary>
        /// Used both on the serializer and in GetObject's parse checks; it has no time-zone part,
        /// so the zone comes from the DateTimeStyles passed to each parse.
        /// </summary>
        readonly string dateFormatString = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Returns true for any type, so wherever this converter is registered it reads every
        /// object, whatever its declared type.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue, JsonSerializer serializer)
        {
            // Changes the caller's serializer so that the ToObject calls in GetObject parse dates
            // with the same format and UTC handling; the settings stay on the serializer
            // afterwards.
            serializer.DateFormatString = dateFormatString;
            serializer.DateTimeZoneHandling = DateTimeZoneHandling.Utc;

            var obj = new SNBaseObject();
            var jObject = JToken.Load(reader);

            // Dotted keys wait for a second pass, so a plain key with the same name cannot later
            // overwrite a nested object built for it.
            var subObjectPropertyWithDots = new List<JProperty>();
            foreach (var item in jObject)
            {
                // Only JProperty children are used; for a token that is not an object, such as an
                // array, the result has no members.
                var property = item as JProperty;
                if (property != null)
                {
                    if (property.Name.Contains("."))
                    {
                        subObjectPropertyWithDots.Add(property);
                        continue;
                    }

                    obj.SetDynamicMember(property.Name, GetObject(property.Value, serializer));
                }
            }

            foreach (var item in subObjectPropertyWithDots)
            {
                var names = item.Name.Split('.');
                SNDynamicBase subObj = obj;
                // For role.name, names is [role, name]: at i=0 the role member is found or
                // created, and at i=1 name is set on it with the converted value.
                for (int i = 0; i < names.Length; i++)
                {
                    if (i == names.Length - 1)
                    {
                        subObj?.SetDynamicMember(names[i], GetObject(item.Value, serializer));
                    }
                    else
                    {
                        // GetDynamicMember is called with false; an existing SNDynamicBase member
                        // is descended into, and a missing or empty-string member is replaced by a
                        // new SNBaseObject.
                        var dynamicMember = subObj.GetDynamicMember(names[i], false);
                        var itemDynamicBase = dynamicMember as SNDynamicBase;
                        if (itemDynamicBase != null)
                        {
                            subObj = itemDynamicBase;
                        }
                        else if (dynamicMember == null || Equals("", dynamicMember))
                        {
                            var newObj = new SNBaseObject();
                            subObj.SetDynamicMember(names[i], newObj);
                            subObj = newObj;
                        }
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Converts one JSON token into the value stored on the dynamic object; a JProperty is
        /// first unwrapped to its value.
        /// </summary>
        public Object GetObject(JToken t, JsonSerializer serializer)
        {
            var property = t as JProperty;
            if (property != null)
            {
                return GetObject(property.Value, serializer);
            }

            var jObj = t as JObject;
            if (jObj != null)
            {
                // An object with a link key is a reference field and is kept whole as
                // SNProperty<string>; this is checked before the value/display_value rule.
                if (jObj.ContainsKey("link"))
                {
                    return jObj.ToObject<SNProperty<string>>(serializer);
                }

                // Both keys appear when the request used display value all; the pair is reduced to
                // a single value where the checks below allow it.
                if (jObj.ContainsKey("display_value") && jObj.ContainsKey("value"))
                {
                    var displayValue = jObj["display_value"] as JValue;
                    if (displayValue != null)
                    {
                        var val = jObj["value"] as JValue;
                        if (val != null)
                        {
                            //Check if value and display value have same format
                            if (DateTimeOffset.TryParseExact(val.Value.ToString(), dateFormatString,
                                CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out DateTimeOffset valDT))
                            {
                                // DateTimeStyles.None is used here because only whether the
                                // display text parses matters; the returned time comes from value,
                                // which is read as UTC.
                                if (DateTimeOffset.TryParseExact(displayValue.Value.ToString(), dateFormatString,
                                    CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTimeOffset displayDT))
                                {
                                    return valDT.UtcDateTime;
                                }

                                // The value is a timestamp but the display text is in another
                                // format, so both parts are kept.
                                return new SNProperty<DateTimeOffset>
                                {
                                    value = valDT,
                                    display_value = displayValue.Value.ToString()
                                };
                            }

                            // Compares the boxed JValue contents, so value "3" with display "3"
                            // gives the string "3", while "1" with "High" keeps both.
                            if (Equals(displayValue.Value, val.Value))
                            {
                                return jObj["display_value"].ToObject<String>();
                            }
                        }
                    }

                    // Pairs whose parts are not both JValue, or whose values differ and are not
                    // timestamps, end up as SNProperty<string>.
                    return jObj.ToObject<SNProperty<string>>(serializer);
                }
            }

            // A JValue gives its plain text, for example 42 or a string without quotes; arrays and
            // objects that match no rule give their indented JSON.
            return t.ToString();
        }

        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
        }
    }
}
