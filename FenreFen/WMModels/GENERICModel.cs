/*
 * Empty IModelBase type with no properties and no table mapping.
 */
using FenreFen.Interfaces;

namespace FenreFen.WMModels
{
    public class GENERICModel: IModelBase
    {
    }
}
