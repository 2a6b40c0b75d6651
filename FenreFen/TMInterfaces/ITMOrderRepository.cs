/*
 * Order repository contract with a string-returning add and a long-returning add.
 */
using FenreFen.TMModels;

namespace FenreFen.TMInterfaces
{
    public interface ITMOrderRepository
    {
        string AddOrder_Garvovan(TMSOrderGarvovanModel order);

        long AddOrder_General(TMSOrderModel order);
    }
}
