/*
 * Builds the parenthesised list of a SQL IN clause, so 1 and 2 give (1,2). A null or empty list
 * gives an empty string, not ().
 */
using Dapper;
using System;
using System.Collections.Generic;

namespace FenreFen.Helpers

{
    public class SQLHelper
    {
        public string getINStr(List<long> inValues)
        {
            string inStr = "";
            if (inValues == null || inValues.Count == 0) return inStr;
            foreach (var obj in inValues)
            {
                if (obj.ToString() == "null") continue;
                if (inStr != "") inStr += ",";
                inStr += obj.ToString();
            }
            if (inStr != "") inStr = "(" + inStr + ")";
            return inStr;
        }
        public string getINStr(List<string> inValues)
        {
            string inStr = "";
            if (inValues == null || inValues.Count == 0) return inStr;
            foreach (var obj in inValues)
            {
                if (obj.ToString() == "null") continue;

                if (inStr != "") inStr += ",";
                // Each value is wrapped in single quotes with embedded quotes doubled, so a'b
                // becomes 'a''b'. Entries equal to the text null are skipped.
                inStr += "'" + obj.Replace("'", "''") + "'";
            }
            if (inStr != "") inStr = "(" + inStr + ")";
            return inStr;
        }
    }
}
