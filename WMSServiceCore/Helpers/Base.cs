/*
 * Shared request helpers for the service: credential checks through Authorization, client IP and
 * raw request lookup from the current WCF operation, required-field checks driven by a JSON rule
 * file, and length checks against column sizes read from the database schema. A caller typically
 * loads rules with getControlList and sizes with getDBFieldSizes, then passes them to
 * controlFields and controlFieldTruncate. Those checks report problems differently: controlFields
 * throws, while controlFieldTruncate returns a message that is empty when every value fits.
 */
using FenreFen.Helpers;
using FenreFen.Interfaces;
using FenreFen.WebUI.Models;
using FenreFen.WebUI.Repositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Script.Serialization;
using WMSServiceCore.Models;

namespace WMSServiceCore.Helpers
{
    [DataContract]
    public class Base
    {
        /// <summary>
        /// Default rule set used by controlFields when no list is passed in.
        /// </summary>
        public List<ServiceControlModel> controlList = new List<ServiceControlModel>();
        public IEnumerable<FieldModel> dbFieldList = null;
        public ServiceUserModel user = null;
        public bool isRestAPI = false;

        public ServiceUserModel AuthorizationControl(IRequest req)
        {
            Authorization auth = new Authorization();
            try
            {
                // The third argument is isPasswordEncrypted, so isMultiConnection keeps its
                // default of false and the single-connection user query is used; a null result
                // means the credentials did not match.
                return auth.AuthControl(req.username, req.password, false);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as InvalidOperationException carrying only the original
                // message.
                throw new InvalidOperationException(ex.Message);
            }
        }


        public string getIPAddress()
        {
            OperationContext context = OperationContext.Current;

            // Outside a WCF operation, such as a direct call from code, there is no context and an
            // empty string is returned.
            if (null == context) return "";

            MessageProperties properties = context.IncomingMessageProperties;
            RemoteEndpointMessageProperty endpoint =
                properties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;

            return endpoint.Address;
        }

        public List<ServiceControlModel> getControlList(string[] Tables)
        {
            // The rule file is read and parsed again on every call; entries are kept only when
            // their TableName appears in Tables.
            string fileContents = System.IO.File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "/ServiceControlFields.json");
            var serializer = new JavaScriptSerializer();
            var clist = serializer.Deserialize<List<ServiceControlModel>>(fileContents).Where(x => Tables.Contains(x.TableName)).ToList();

            return clist;
        }

        public void controlFields(IModelBase model, List<ServiceControlModel> _controlList = null)
        {
            ServiceControlModel tmp = new ServiceControlModel();
            // Rules are matched to the model by its runtime class name, so a model of class Order
            // only picks up rules whose TableName is "Order".
            List<ServiceControlModel> clist = (_controlList ?? controlList).Where(x => model != null && x.TableName == model.GetType().Name).ToList();
            if (model == null || clist.Count == 0) return;
            foreach (var control in clist)
            {
                // A rule naming a property the model does not have fails with the same "cannot be
                // NULL" message as a missing value.
                if (model.GetType().GetProperties().Where(x => x.Name == control.FieldName).Count() == 0) throw new Exception(string.Format("Table : {0} Field : {1} cannot be NULL", control.TableName.ToString(), control.FieldName.ToString()));
                var reqInfo = model.GetType().GetProperties().Where(x => x.Name == control.FieldName).First();
                var reqFieldValue = reqInfo.GetValue(model);

                if (reqFieldValue == null)
                {
                    throw new Exception(string.Format("Table : {0} Field : {1} cannot be NULL", control.TableName.ToString(), control.FieldName.ToString()));
                }
                else
                {
                    // A value counts as missing when its ToString is empty, so "" fails but an int
                    // 0 passes because it prints as "0".
                    if (string.IsNullOrEmpty(reqFieldValue.ToString()))
                    {
                        throw new Exception(string.Format("Table : {0} Field : {1} cannot be NULL ", control.TableName.ToString(), control.FieldName.ToString()));
                    }
                }
            }
        }
        public IEnumerable<FieldModel> getDBFieldSizes(string connStr, string[] tables)
        {
            // Keys take the form "TABLE-column" to match controlFieldTruncate; only char-type
            // columns are returned, and a maximum length of -1 (the MAX types) becomes 999999.
            string sql = @"select TABLE_NAME +'-' + column_name as FieldName , 
                    CASE WHEN character_maximum_length=-1 THEN 999999 ELSE character_maximum_length END  as FieldSize
                    from INFORMATION_SCHEMA.COLUMNS with(nolock) 
                    where table_name IN @tables
                    and DATA_TYPE like '%char%'";
            GENERICRepository repo = new GENERICRepository(connStr);
            return repo.QueryGeneric<FieldModel>(sql, new { tables }).ToList();
        }
        public string controlFieldTruncate(IEnumerable<FieldModel> dbFieldList, object table)
        {
            string retmsg = "";
            PropertyInfo[] properties = Mapper.getObjectProps(table);
            foreach (var reqInfo in properties)
            {              
                // The key uses the class that declares the property, so an inherited property is
                // checked under its base class name.
                var control = dbFieldList.Where(x => x.FieldName == reqInfo.DeclaringType.Name + "-" + reqInfo.Name).FirstOrDefault();
                if (control == null) continue;
                var reqFieldValue = reqInfo.GetValue(table);
                if (reqFieldValue == null) continue;

                // Example: a Code value "ABCDEF" against FieldSize 5 gives "Order-Code Field Size:
                // 6 Must: 5 " and stops at this first overflow.
                if (reqFieldValue.ToString().Length > control.FieldSize)
                {
                    retmsg = string.Format("{0} Field Size: {1} Must: {2} ", control.FieldName, reqFieldValue.ToString().Length, control.FieldSize);
                    break;
                }

            }



            return retmsg;
        }

        /// <summary>
        /// Same check over many objects; it returns the first overflow found across all of them, or
        /// an empty string.
        /// </summary>
        public string controlFieldTruncate(IEnumerable<FieldModel> dbFieldList, IEnumerable<object> tables)
        {
            string retmsg = "";
            if (tables == null) return "";

            foreach (var table in tables)
            {
                PropertyInfo[] properties = Mapper.getObjectProps(table);
                foreach (var reqInfo in properties)
                {
                    var control = dbFieldList.Where(x => x.FieldName == reqInfo.DeclaringType.Name + "-" + reqInfo.Name).FirstOrDefault();
                    if (control == null) continue;
                    var reqFieldValue = reqInfo.GetValue(table);
                    if (reqFieldValue == null) continue;

                    if (reqFieldValue.ToString().Length > control.FieldSize)
                    {
                        retmsg = string.Format("{0} Field Size: {1} Must: {2} ", control.FieldName, reqFieldValue.ToString().Length, control.FieldSize);
                        break;
                    }

                }



                // The inner break only leaves the property loop, so this stops the outer loop as
                // well.
                if (retmsg != "") break;
            }

            return retmsg;
        }

        /// <summary>
        /// Returns the incoming SOAP message as text with the content of its Header element removed
        /// while the tags are kept.
        /// </summary>
        public string getRequestXML()
        {
            var context = OperationContext.Current;
            if (null == context) return "";

            var messageProperty = context.RequestContext;
            string requestMessage = messageProperty.RequestMessage.ToString();

            string startMarker = "<soapenv:Header>";
            string endMarker = "</soapenv:Header>";
            int startIndex = requestMessage.IndexOf(startMarker);
            int endIndex = requestMessage.IndexOf(endMarker);
            if (startIndex != -1 && endIndex != -1 && startIndex + startMarker.Length < endIndex)
            {
                // Example: "<soapenv:Header><a/></soapenv:Header>" becomes
                // "<soapenv:Header></soapenv:Header>".
                return requestMessage.Remove(startIndex + startMarker.Length, endIndex - (startIndex + startMarker.Length));
            }
            else
            {
                // The "soapenv" prefix is tried first, then "soap-env"; if neither has a non-empty
                // header, the message is returned unchanged.
                startMarker = "<soap-env:Header>";
                endMarker = "</soap-env:Header>";
                startIndex = requestMessage.IndexOf(startMarker);
                endIndex = requestMessage.IndexOf(endMarker);
                if (startIndex != -1 && endIndex != -1 && startIndex + startMarker.Length < endIndex)
                {
                    return requestMessage.Remove(startIndex + startMarker.Length, endIndex - (startIndex + startMarker.Length));
                }
                else
                return requestMessage;
            }

            
        }

    }
}
