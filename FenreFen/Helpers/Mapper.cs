/*
 * Static reflection and serialization helpers. MapObjectsProp copies matching public properties
 * and fields between unrelated objects. The XML methods wrap XmlSerializer for strings, files and
 * memory streams, and SerializeObject is the one the log managers use for stored documents.
 * DataTableToList builds typed objects from DataTable rows by column name, and the Base64 pair
 * converts text through UTF-8 bytes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using FenreFen.LogModels;
using System.Reflection;
using System.Text.RegularExpressions;

namespace FenreFen.Helpers
{
    public static class Mapper
    {

        //Map object Source to target
        public static void MapObjectsProp(object sourceObj, object targetObj)
        {
            // Both objects must exist; properties and fields are then copied by name, even across
            // unrelated types.
            if (sourceObj == null)
                throw new Exception("Mapper source object null");

            if (targetObj == null)
                throw new Exception("Mapper target object null");

            Type sourceType = sourceObj.GetType();
            Type targetType = targetObj.GetType();

            PropertyInfo[] sourceProps = sourceType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            PropertyInfo[] targetProps = targetType.GetProperties(BindingFlags.Public | BindingFlags.Instance);

            //Props match
            foreach (var sourceProp in sourceProps)
            {
                if (!sourceProp.GetType().IsArray)
                {

                    try
                    {
                        object value = sourceProp.GetValue(sourceObj, null);

                        // Names match ignoring case. When the target has no such property, First
                        // throws and the empty catch skips it, as it does for any failed get or
                        // set.
                        PropertyInfo targetprop = targetProps.First(p => p.Name.ToUpper() == sourceProp.Name.ToUpper());

                        // Types are compared by short name only. Example: a source string Name is
                        // copied to a target string NAME but skipped for a target int name.
                        if (targetprop.PropertyType.Name != sourceProp.PropertyType.Name)
                        {
                            continue;
                        }

                        if (targetprop.CanWrite)
                        {
                            targetprop.SetValue(targetObj, value);
                        }
                    }
                    catch { }
                }
            }


            // GetFields with no flags returns public fields, static ones included, so public
            // statics are copied too.
            FieldInfo[] sourceFields = sourceType.GetFields();
            FieldInfo[] targetFields = targetType.GetFields();

            foreach (var sourceInfo in sourceFields)
            {
                try
                {
                    object value = sourceInfo.GetValue(sourceObj);

                    FieldInfo targetInfo = targetFields.First(p => p.Name.ToUpper() == sourceInfo.Name.ToUpper());

                    // Fields are found ignoring case but copied only when case matches too, so Id
                    // and ID are skipped; field types are not compared and a failing SetValue is
                    // swallowed.
                    if (targetInfo.Name != sourceInfo.Name)
                    {
                        continue;
                    }

                    targetInfo.SetValue(targetObj, value);
                }
                catch { }
            }

        }

        /// <summary>
        /// Returns the public instance properties of the object's runtime type.
        /// </summary>
        public static PropertyInfo[] getObjectProps(object sourceObj)
        {
            if (sourceObj == null)
                throw new Exception("Mapper source object null");

            Type sourceType = sourceObj.GetType();

            PropertyInfo[] sourceProps = sourceType.GetProperties(BindingFlags.Public | BindingFlags.Instance);

            return sourceProps;
        }



        public static string SerializeObject<T>(this T toSerialize)
        {

            string serializedStr = "";

            if (toSerialize == null)
                throw new Exception("Mapper Serialize edilecek object Null!");

            // An XDocument, recognised by type name, is returned as its own XML text without going
            // through XmlSerializer.
            if (toSerialize.GetType().Name == "XDocument")
                return toSerialize.ToString();


            XmlSerializer xmlSerializer = new XmlSerializer(toSerialize.GetType());
            // Serializes by runtime type; the UTF-8 writer makes the XML declaration read utf-8
            // rather than utf-16.
            using (var textWriter = new utf8StringWriter())
            {
                xmlSerializer.Serialize(textWriter, toSerialize);
                serializedStr = textWriter.ToString();
            }

            // Removes self-closing nil elements together with the whitespace before them. Example:
            // a newline, spaces and <Phone xsi:nil="true" /> collapse to nothing; only this exact
            // one-attribute form is matched.
            var strRemoved = Regex.Replace(serializedStr, @"\s+<\w+ xsi:nil=""true"" \/>", string.Empty);

            return strRemoved;
        }

        public static void SerializeObjectToFile<T>(this T toSerialize, string Path)
        {

            if (toSerialize == null)
                throw new Exception("Mapper Serialize edilecek object Null!");

            XmlSerializer xmlSerializer = new XmlSerializer(toSerialize.GetType());

            // File.Create overwrites an existing file at Path.
            FileStream fileStream = File.Create(Path);
            xmlSerializer.Serialize(fileStream, toSerialize);
            fileStream.Close();

        }

        public static string SerializeObjectWithMS(object toSerialize)
        {

            string serializedStr = "";

            if (toSerialize == null)
                throw new Exception("Mapper Serialize edilecek object Null!");

            // Writes no declaration, indents the output and uses UTF-8 bytes; the stream is then
            // rewound and read back as text.
            XmlWriterSettings ws = new XmlWriterSettings()
            {
                OmitXmlDeclaration = true,
                Indent = true,
                Encoding = Encoding.UTF8
            };

            MemoryStream ms = new MemoryStream();
            XmlWriter writer = XmlWriter.Create(ms, ws);

            XmlSerializer xmlSerializer = new XmlSerializer(toSerialize.GetType());
            xmlSerializer.Serialize(writer, toSerialize, null);

            writer.Flush();
            ms.Flush();
            ms.Seek(0, SeekOrigin.Begin);
            StreamReader sr = new StreamReader(ms);
            serializedStr = sr.ReadToEnd();

            return serializedStr;
        }

        public static T DeSerializeObjectFromFile<T>(string Path)
        {

            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StreamReader reader = new StreamReader(Path);
            T obj = (T)serializer.Deserialize(reader);
            reader.Close();

            return obj;
        }

        public static string XmlSerializeToString(this object objectInstance)
        {
            if (objectInstance == null)
                throw new Exception("Mapper Serialize edilecek object Null!");

            Type type = objectInstance.GetType();
            // Uses a plain StringWriter, so the declaration says utf-16 and nil elements stay,
            // unlike SerializeObject.
            XmlSerializer serializer = new XmlSerializer(type);

            StringBuilder sb = new StringBuilder();
            using (TextWriter writer = new StringWriter(sb))
            {
                serializer.Serialize(writer, objectInstance);
            }

            return sb.ToString();

        }

        public static T XmlDeserializeFromString<T>(this string objectData)
        {
            if (objectData == null)
                throw new Exception("Mapper Serialize edilecek object Null!");

            // Casts the result to T; XmlSerializer throws InvalidOperationException on XML that
            // does not fit the type.
            return (T)XmlDeserializeFromString(objectData, typeof(T));
        }

        public static object XmlDeserializeFromString(this string objectData, Type type)
        {
            if (objectData == null)
                throw new Exception("Mapper DeSerialize edilecek object Null!");

            var serializer = new XmlSerializer(type);
            object result;

            using (TextReader reader = new StringReader(objectData))
            {
                result = serializer.Deserialize(reader);
            }

            return result;
        }

        public static Type getObjectType(string Folder, string ObjectName)
        {
            // Builds a name under the FenreFen namespace, so ("LogModels", "LogMasterModel") gives
            // FenreFen.LogModels.LogMasterModel. Without an assembly name, Type.GetType looks only
            // in the calling assembly and mscorlib and returns null when the type is not found.
            Type objType = Type.GetType("FenreFen." + Folder + "." + ObjectName);
            return objType;
        }

        public static List<T> DataTableToList<T>(DataTable dt)
  where T : class, new()
        {


            List<T> lst = new List<T>();

            // A null or row-less table yields null, not an empty list, so callers must check for
            // null.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                    lst.Add(ConvertDataRowToGenericType<T>(row));
            }
            else
                lst = null;


            return lst;
        }

        private static T ConvertDataRowToGenericType<T>(DataRow row)
       where T : class, new()
        {
            Type objType = typeof(T);
            T obj = Activator.CreateInstance<T>();

            foreach (DataColumn column in row.Table.Columns)
            {
                // DBNull becomes null before assignment.
                object value = row[column.ColumnName];
                // Check for DBNull Data Type
                if (value == DBNull.Value)
                    value = null;

                // Columns map to public instance properties ignoring case, and columns without a
                // property are skipped. A value whose type does not fit the property makes
                // SetValue throw, and the exception is rethrown.
                PropertyInfo prop = objType.GetProperty(column.ColumnName,
                     BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
                try
                {
                    if (prop != null && prop.CanWrite)
                        prop.SetValue(obj, value, null);
                }
                catch (Exception exc)
                {
                    throw exc;
                }

            }

            return obj;
        }

        public static string StringToBase64(string plainText)
        {
            // Converts text to UTF-8 bytes and then to Base64; Base64ToString reverses this and
            // throws FormatException on invalid Base64.
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        public static string Base64ToString(string base64EncodedData)
        {
            byte[] base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(base64EncodedBytes);
        }

        /// <summary>
        /// StringWriter reporting UTF-8, used by SerializeObject so XmlSerializer writes encoding
        /// utf-8 in the declaration.
        /// </summary>
        private class utf8StringWriter : StringWriter
        {
            public override Encoding Encoding => Encoding.UTF8;
        }
    }


}
