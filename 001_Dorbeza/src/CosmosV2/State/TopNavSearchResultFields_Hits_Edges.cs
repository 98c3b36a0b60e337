using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Dorbeza.CosmosV2.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal class TopNavSearchResultFields_Hits_Edges
        : I_TopNavSearchResultFields_Hits_Edges
    {
        private readonly Dorbeza.CosmosV2.State.Element_TopNavSearchModelFields? _node;

        public TopNavSearchResultFields_Hits_Edges(
            Dorbeza.CosmosV2.State.Element_TopNavSearchModelFields? node)
        {
            _node = node;
        }

        public Dorbeza.CosmosV2.State.Element_TopNavSearchModelFields? Node => _node;
    }
}
