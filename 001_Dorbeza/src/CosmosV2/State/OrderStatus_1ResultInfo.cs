/*
 * Holds the order-status query data that OrderStatus_1ResultFactory reads through Store_getOrder;
 * the value is fixed once the object is built.
 */
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Source type for <see cref="OrderStatus_1Result"/>
    /// </summary>
#nullable enable
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class OrderStatus_1ResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Accepts null, which the factory turns into a null order in the result.
        /// </summary>
        public OrderStatus_1ResultInfo(
            global::Dorbeza.CosmosV2.State.OrderData? store_GetOrder)
        {
            Store_getOrder = store_GetOrder;
        }

        public global::Dorbeza.CosmosV2.State.OrderData? Store_getOrder { get; }
    }
#nullable disable
}
