/*
 * Stores user-exit SQL per service in tbl_userExit and builds T-SQL scaffolding around it.
 * getSQLTexts finds model types by name. It emits DECLARE lines for their properties and a SELECT
 * that reads the destination fields back, as an editing template. getUserExitSQL builds the same
 * shape from live objects with initial values, inserts the decrypted user code between marker
 * comments and wraps everything in BEGIN/END. User code can therefore change the @field variables,
 * and the closing SELECT returns them as one row shaped like the table. getTypedValue maps each
 * property's .NET type to a SQL type and, when asked, a literal.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using FenreFen;
using FenreFen.BaseRepositories;
using Dapper;
using Dapper.Contrib.Extensions;
using FenreFen.WMModels;
using FenreFen.Models;
using FenreFen.Interfaces;
using FenreFen.Helpers;
using System.Reflection;



namespace WMSServiceCore.ServiceUI
{
    /// <summary>
    /// Maps to tbl_userExit with Id as the key. Dapper.Contrib leaves the [Computed] properties out
    /// of inserts and updates.
    /// </summary>
    [Table("tbl_userExit")]
    public class UserExitModel
    {
        [Dapper.Contrib.Extensions.Key]
        public long Id { get; set; }
        public long user_id { get; set; }
        public string service_name { get; set; }

        public string table_name { get; set; }
        public string prop_table { get; set; }
        public string sql_text { get; set; }

        public bool isActive { get; set; }
        [Computed]
        public DateTime credate { get; set; }
        /// <summary>
        /// Filled by getSQLTexts for the caller rather than stored.
        /// </summary>
        [Computed]
        public string declare_text { get; set; }
        [Computed]
        public string select_text { get; set; }

    }
    public class UserExitRepository : GenericRepository<UserExitModel>
    {
        public UserExitRepository(string connString) : base(connString)
        {

        }
        public UserExitModel getSQLTexts(string ServiceName, string TableName, string PropTableName)
        {
            StringBuilder txt = new StringBuilder();
            UserExitModel result = new UserExitModel();
            // Looks the type up under "Models" first, then "WMModels". A missing destination type
            // throws, while a missing prop type only omits the prop section.
            var tableType = Mapper.getObjectType("Models", TableName);
            if (tableType == null)
                tableType = Mapper.getObjectType("WMModels", TableName);
            if (tableType == null)
                throw new Exception(TableName + " table Model Bulunamadı");
            var propTableType = Mapper.getObjectType("WMModels", PropTableName);
            txt.AppendLine("/*Destination Table Fields*/");
            foreach (PropertyInfo field in tableType.GetProperties())
            {
                string tpe = "";
                // With getVal false only the SQL type is emitted; the passed Type object is read
                // only by the currency branch, which detects it and skips the value.
                tpe = getTypedValue(false, tableType, field);
                txt.AppendLine("DECLARE @" + field.Name + " " + tpe + ";");
            }
            if (propTableType != null)
            {
                txt.AppendLine("/*Prop Table Fields*/");
                foreach (PropertyInfo field in propTableType.GetProperties())
                {
                    string tpe = "";
                    tpe = getTypedValue(false, propTableType, field);
                    // Prop variables use the prefix TypeName + "1_", matching the names
                    // getUserExitSQL gives its first prop item. A template written against them
                    // lines up with the first item.
                    txt.AppendLine("DECLARE @" + propTableType.Name + "1_" + field.Name + " " + tpe + ";");
                }
            }
            // Captured at this point, so declare_text holds only the comment and DECLARE lines.
            // The txt.Clear below discards the marker lines appended next.
            result.declare_text = txt.ToString();
            txt.AppendLine("/*Kullanıcı Kod Bölümü Start*/");
            txt.AppendLine("/*Kullanıcı Kod Bölümü End*/");
            txt.Clear();
            txt.AppendLine("SELECT ");
            // Last() throws InvalidOperationException when the type has no public properties.
            var LastField = tableType.GetProperties().Last();
            foreach (PropertyInfo field in tableType.GetProperties())
            {
                txt.Append("@" + field.Name + " as " + field.Name + ",");
            }
            // Drops the trailing comma. For fields A and B the result is "SELECT " then "@A as
            // A,@B as B".
            txt = txt.Remove(txt.Length - 1, 1);
            result.select_text = txt.ToString();
            result.service_name = ServiceName;
            result.table_name = TableName;
            result.prop_table = PropTableName;
            return result;
        }
        /// <summary>
        /// Builds one executable batch. It declares a variable per property of Table, of up to 11
        /// PropTable items and of ExtTable, each initialised from the object's value. The decrypted
        /// userExitStr follows, then a SELECT of Table's variables.
        /// </summary>
        public string getUserExitSQL(IModelBase Table, IEnumerable<IModelBase> PropTable, string userExitStr, IModelBase ExtTable = null)
        {
            try
            {
                var txt = new StringBuilder();
                var crypto = new Crypto();
                txt.AppendLine("BEGIN");
                txt.AppendLine("/*Destination Table Fields*/");

                foreach (PropertyInfo field in Table.GetType().GetProperties())
                {
                    string tpe = "";
                    // getVal true adds an initial value, for example "DECLARE @Qty  bigint  = 5;".
                    tpe = getTypedValue(true, Table, field);
                    txt.AppendLine("DECLARE @" + field.Name + " " + tpe + ";");
                }
                txt.AppendLine("/*Prop Table Fields*/");
                if (PropTable != null)
                {
                    if (PropTable.Count() > 0)
                    {
                        int i = 0;
                        foreach (var PropTableItem in PropTable)
                        {
                            i++;
                            foreach (PropertyInfo field in PropTableItem.GetType().GetProperties())
                            {
                                string tpe = "";
                                tpe = getTypedValue(true, PropTableItem, field);
                                // Items are numbered from 1, so the first item's fields become
                                // @TypeName1_Field, the second's @TypeName2_Field, and so on.
                                txt.AppendLine("DECLARE @" + PropTableItem.GetType().Name + i.ToString() + "_" + field.Name + " " + tpe + ";");
                            }
                            // The counter is raised and the item declared before this test. Item
                            // 11 is therefore declared and then the loop stops, so at most 11
                            // items are emitted.
                            if (i > 10)
                            {
                                break;
                            }
                        }
                    }
                }
                if (ExtTable != null)
                {
                    txt.AppendLine("/*Extra Table*/");
                    foreach (PropertyInfo field in ExtTable.GetType().GetProperties())
                    {
                        string tpe = "";
                        tpe = getTypedValue(true, ExtTable, field);
                        // Extra-table variables carry no index: @TypeName_Field.
                        txt.AppendLine("DECLARE @" + ExtTable.GetType().Name + "_" + field.Name + " " + tpe + ";");
                    }
                }
                txt.AppendLine("/*Kullanıcı Kod Bölümü Start*/");
                // Only the exact empty string skips decryption; any other value is passed to
                // Crypto.DecryptString.
                if (userExitStr != "")
                    txt.AppendLine(crypto.DecryptString(userExitStr));
                txt.AppendLine("/*Kullanıcı Kod Bölümü End*/");
                // Each destination field is read back under its own name, so the values user code
                // assigned to @Field are what the batch returns.
                txt.AppendLine("SELECT ");
                var LastField = Table.GetType().GetProperties().Last();
                foreach (PropertyInfo field in Table.GetType().GetProperties())
                {
                    txt.Append("@" + field.Name + " as " + field.Name + ",");
                }
                txt = txt.Remove(txt.Length - 1, 1);
                txt.AppendLine("");
                txt.AppendLine("END");
                return txt.ToString();
            }
            catch (Exception err)
            {
                // Only the inner message is kept in the new exception, prefixed with "UserExit
                // Error - "; the original exception object is not attached.
                throw new Exception("UserExit Error - " + err.Message);
            }
        }
        /// <summary>
        /// Nullable&lt;T&gt; properties are mapped by T. With getVal false only the SQL type is
        /// returned. With getVal true a non-null value is appended as " = literal", and a null
        /// value leaves the variable without an initial value.
        /// </summary>
        private string getTypedValue(bool getVal, object tt, PropertyInfo field)
        {
            string result = "";
            string fieldType = field.PropertyType.Name == "Nullable`1" ? field.PropertyType.GenericTypeArguments[0].Name : field.PropertyType.Name;
            switch (fieldType)
            {
                case "String":
                case "Char":
                    if (getVal)
                        result = " nvarchar(max) "+(field.GetValue(tt) != null ? " = '" + field.GetValue(tt).ToString().Replace("'", " ") + "'" : "");
                    else
                        result = " nvarchar(max)";
                        break;
                case "Int32":
                case "Int64":
                    if (getVal)
                        result = " bigint " + (field.GetValue(tt) != null ? " = " + field.GetValue(tt).ToString() : "");
                    else
                        result = " bigint";
                        break;
                case "Decimal":
                    // Properties marked [DataType(DataType.Currency)] always get decimal(15,3).
                    // The value is added unless tt is itself a Type object, whose runtime class
                    // derives from TypeInfo.
                    if (field.GetCustomAttribute<DataTypeAttribute>() != null && field.GetCustomAttribute<DataTypeAttribute>().DataType.Equals(DataType.Currency))
                    {
                        if (tt.GetType().BaseType.Name != "TypeInfo")
                            result = " decimal(15,3) " + (field.GetValue(tt) != null ? " = " + field.GetValue(tt).ToString().Replace(",", ".") : "");
                        else
                            result = " decimal(15,3) ";
                    }
                    else if(getVal)
                    {
                        var valField = field.GetValue(tt);
                        string scaleSuffix = "";
                        if (valField != null)
                            scaleSuffix = ((decimal)valField) - Math.Truncate((decimal)valField) != 0 ? "(15,3) " : "";
                        result = " decimal "+ scaleSuffix + (field.GetValue(tt) != null ? " = " + field.GetValue(tt).ToString().Replace(",", ".") : "");
                    }
                    else
                    {
                            result = " decimal ";
                    }
                    break;
                case "float":
                case "Single":
                case "Double":
                    if (getVal)
                        result = " float " + (field.GetValue(tt) != null ? " = " + field.GetValue(tt).ToString().Replace(",", ".") : "");
                    else
                        result = " float";
                        break;
                case "DateTime":
                    if (getVal && field.GetValue(tt) != null)
                    {
                        var dte = (DateTime)field.GetValue(tt);
                        // Built by hand as yyyy-MM-ddTHH:mm:ss with zero padding; milliseconds are
                        // dropped.
                        result = " datetime = '" + dte.Year.ToString() + "-" + dte.Month.ToString().PadLeft(2, '0') + "-" + dte.Day.ToString().PadLeft(2, '0') + "T" + dte.Hour.ToString().PadLeft(2, '0') + ":" + dte.Minute.ToString().PadLeft(2, '0') + ":" + dte.Second.ToString().PadLeft(2, '0') + "'";
                    }
                    else
                        result = " datetime ";
                    break;
                default:
                    if (getVal)
                        result = " nvarchar(max) " + (field.GetValue(tt) != null ? " = '" + field.GetValue(tt).ToString().Replace("'", "''") + "'" : "");
                    else
                        result = " nvarchar(max)";
                        break;
            }
            return result;
        }
        /// <summary>
        /// Builds the same DECLARE section from types. Prop variables here use TypeName + "_" with
        /// no index, unlike the "1_" prefix in getSQLTexts.
        /// </summary>
        private string getDeclareText(bool getVal, Type Table, Type PropTable)
        {
            StringBuilder txt = new StringBuilder();
            txt.AppendLine("/*Destination Table Fields*/");

            foreach (PropertyInfo field in Table.GetProperties())
            {
                string tpe = "";
                tpe = getTypedValue(getVal, Table, field);
                txt.AppendLine("DECLARE @" + field.Name + " " + tpe + ";");
            }
            txt.AppendLine("/*Prop Table Fields*/");
            if (PropTable != null)
            {
                foreach (PropertyInfo field in PropTable.GetProperties())
                {
                    string tpe = "";
                    tpe = getTypedValue(getVal, PropTable, field);
                    txt.AppendLine("DECLARE @" + PropTable.Name + "_" + field.Name + " " + tpe + ";");
                }
            }
            return txt.ToString();
        }
        private string getSelectText(Type Table)
        {
            StringBuilder txt = new StringBuilder("SELECT ");
            var LastField = Table.GetProperties().Last();
            foreach (PropertyInfo field in Table.GetProperties())
            {
                txt.Append("@" + field.Name + " as " + field.Name + ",");
            }
            txt = txt.Remove(txt.Length - 1, 1);
            return txt.ToString();
        }
    }

}
