/*
 * Extends LoadMaster into an order document for JSON: it inherits every load column and adds
 * parties, packages and properties. JsonProperty Order values 100 to 106 place these members after
 * the inherited ones, which have no explicit order.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FenreFen.TMModels
{
    public class TMSOrderModel: LoadMaster
    {
        [JsonProperty(Order = 100)] public bool isFromLogisticUnit { get; set; } = true;
        [JsonProperty(Order = 101)] public bool isToLogisticUnit { get; set; } = false;
        [JsonProperty(Order = 102)] public TMCustomer Customer { get; set; }
        [JsonProperty(Order = 103)] public TMCustomer Shipper { get; set; }
        [JsonProperty(Order = 104)] public TMCustomer Consignee { get; set; }
        [JsonProperty(Order = 105)] public List<TMPackage> Packages { get; set; }
        [JsonProperty(Order = 106)] public List<LoadMasterProperty> Properties { get; set; }

    }
}
