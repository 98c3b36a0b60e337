/*
 * Turns the order-status query data into an OrderStatus_1Result. Create checks that it was handed
 * an OrderStatus_1ResultInfo, then passes that info's Store_getOrder to the private mapper, which
 * picks the result type from __typename. The factory keeps no state, and it never reads the entity
 * store snapshot it accepts.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
#nullable enable

    /// <summary>
    /// A factory for <see cref="OrderStatus_1Result"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class OrderStatus_1ResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.OrderStatus_1Result>
    {
        public OrderStatus_1ResultFactory()
        {
        }

        public global::Dorbeza.CosmosV2.OrderStatus_1Result Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default)
        {
            // Any other IOperationResultDataInfo, or a null one, ends here with ArgumentException
            // before mapping starts.
            Dorbeza.CosmosV2.State.OrderStatus_1ResultInfo typedDataInfo =
                dataInfo as Dorbeza.CosmosV2.State.OrderStatus_1ResultInfo ??
                throw new global::System.ArgumentException("OrderStatus_1ResultInfo expected.");

            // A null from the mapper goes straight into the OrderStatus_1Result constructor as a
            // missing order.
            return new Dorbeza.CosmosV2.OrderStatus_1Result(
                MapOrderStatus_Store_getOrder(typedDataInfo.Store_getOrder));
        }

        private Dorbeza.CosmosV2.IOrderStatus_Store_getOrder? MapOrderStatus_Store_getOrder(global::Dorbeza.CosmosV2.State.OrderData? data)
        {
            // A missing order is passed on as null rather than treated as an error.
            if (data is null)
            {
                return null;
            }

            // "Order" with a null Status throws ArgumentNullException, and any other __typename
            // throws NotSupportedException.
            return data.__typename switch
            {
                "Order" => new global::Dorbeza.CosmosV2.OrderStatus_Store_getOrder_Order(
                    data.Status ?? throw new global::System.ArgumentNullException()
                ),
                _ => throw new global::System.NotSupportedException()
            };
        }
    }
#nullable disable
}
