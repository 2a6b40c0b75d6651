/*
 * Fills placeholder text from named objects. Callers first register objects with AddNewEntity.
 * EvaluateEntityFieldValues then replaces each ##Entity.Property## token in a string with that
 * object's public property value, which EvaluateFieldValue reads by reflection. Any token that
 * doesn't resolve becomes an empty string.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace FenreFen.EmailManager
{
    public class EmailItemContext
    {
        /// <summary>
        /// Holds the registered objects by name, using the default string comparer, so lookups are
        /// ordinal and case-sensitive.
        /// </summary>
        Dictionary<string, object> _contextItems = new Dictionary<string, object>();
        private const string separator = "##";

        public EmailItemContext()
        {
        }

        public void AddNewEntity(string entityName, object entity)
        {
            // Registering a name a second time throws ArgumentException and keeps the first
            // object.
            if (_contextItems.ContainsKey(entityName.ToString()))
                throw new ArgumentException(String.Format("EmailContext already contains entity with name \"{0}\"", entityName), "entityName");

            _contextItems.Add(entityName.ToString(), entity);
        }

        /// <summary>
        /// Değerlendirme sırasında, işlem istisnaları atılır - ya standart FCL (Framework Of Class Library) istisnaları yapına sahiptir ya da kullanıcı tarafından tanımlanan işlemler
        /// Dolayısıyla, bu yöntemle doğrudan etkileşim kurduğunuzda, mantığınızda bu işlemler nedeniyle olası istisnaları almaya hazır olmalısınız.
        /// </summary>
        /// <param name="inputText"></param>
        /// <returns></returns>
        public string EvaluateEntityFieldValues(string inputText)
        {
            // Each pass removes one token and searches again from the start, so a substituted
            // value that itself contains ## is scanned again. Example: with an entity Order whose
            // Total is 42, "Sum: ##Order.Total##" becomes "Sum: 42".
            while (inputText.IndexOf(separator) >= 0)
            {
                int index = inputText.IndexOf(separator);

                string pre = inputText.Substring(0, index);
                string post = inputText.Substring((index + 2), (inputText.Length - index - 2));

                index = post.IndexOf(separator);

                string evalField = post.Substring(0, index);
                post = post.Substring((index + 2), (post.Length - index - 2));

                string evalValue = "";

                // Only a token with exactly two non-empty dot-separated parts is looked up.
                // ##Order## or ##A.B.C## becomes an empty string, as does a name that was never
                // registered.
                string[] evalSections = evalField.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                if (evalSections.Length == 2)
                {
                    string entityName = evalSections[0];
                    string fieldName = evalSections[1];

                    if (_contextItems.ContainsKey(entityName))
                        evalValue = this.EvaluateFieldValue(_contextItems[entityName], fieldName);
                }

                inputText = pre + evalValue + post;

            };
            return inputText;
        }

        private String EvaluateFieldValue(object entity, string fieldName)
        {
            string retValue = "";
            if (entity != null)
            {
                // GetProperty matches a public property by its exact, case-sensitive name. A null
                // entity, a missing property, a getter that throws or a null value each give an
                // empty string.
                PropertyInfo sourceProp = entity.GetType().GetProperty(fieldName);
                if (sourceProp != null)
                {
                    object evalVal = null;
                    try
                    {
                        evalVal = sourceProp.GetValue(entity, null);
                    }
                    catch (Exception)
                    {
                    }
                    retValue = evalVal != null ? evalVal.ToString() : string.Empty;
                }
            }
            return retValue;
        }
    }
}
