/*
 * Maps rows of KASA_MASTER to Dapper.Contrib through the table name in [Table]. The class is a
 * data contract, but no property carries DataMember, so DataContractSerializer writes none of its
 * columns. Adding DataMember to a property is what includes it.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("KASA_MASTER")]
    [DataContract(Namespace = "")]
    public class KASA_MASTER : IModelBase
    {
        public string KASSKOD { get; set; }
               
        public string KASTIP { get; set; }              
       
        public string KASTAN { get; set; }
             
        /// <summary>
        /// Every numeric property is a non-nullable value type, so a new instance holds 0 in each
        /// until it is set. KASPUAN is a float, while the other fractional columns are decimal.
        /// </summary>
        public decimal KASAGR { get; set; }              
        
        public string KASSKU { get; set; }              
        
        public decimal KASEN { get; set; }              
       
        public decimal KASBOY { get; set; }              
        
        public decimal KASYUK { get; set; }              
        
        public float KASPUAN { get; set; }              
        
        public int KSTATU { get; set; }              
        
        public decimal KASYIL { get; set; }              
        
        public decimal KASSNO { get; set; }               
        
        public int KKSTIP { get; set; }              
        
        public int KISSTOK { get; set; }            

        public string KBARCODE { get; set; }              
        
        public decimal KCDATE { get; set; }               
       
        public decimal KLDATE { get; set; }              
        
        public string KLUSER { get; set; }             
       
        public int KAS1SKU { get; set; }              
      
        public int KASEALNO { get; set; }
    }
}
