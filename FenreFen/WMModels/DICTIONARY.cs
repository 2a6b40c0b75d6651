using System;
using System.Collections.Generic;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    /// <summary>
    /// DDGRUP, DDCODE and DDLANG together form the key, so key based operations use category,
    /// code and language.
    /// </summary>
    [Table("DICTIONARY")]
    public class DICTIONARY : IModelBase
    {
        //Dictionary Category
        [ExplicitKey]
        public string DDGRUP { get; set; }
        
        //Dictionary Code
        [ExplicitKey]
        public string DDCODE { get; set; }
        
        //Dictionary Language
        [ExplicitKey]
        public string DDLANG { get; set; }
        
        //Description
        public string DDDESC { get; set; }
        
        //Dictionary Type
        public string DDKBAS { get; set; }
        
        //Status
        public decimal? DDSTAT { get; set; }
        
        //Creation Date
        public decimal? DDCDAT { get; set; }
        
        //Last Update
        public decimal? DDLUPD { get; set; }
        
        //Last Update Users
        public string DDLUPU { get; set; }
    }
}
