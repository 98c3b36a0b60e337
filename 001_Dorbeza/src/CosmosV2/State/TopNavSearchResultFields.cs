using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Dorbeza.CosmosV2.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal class TopNavSearchResultFields
        : I_TopNavSearchResultFields
    {
        private readonly int _total;
        private readonly Dorbeza.CosmosV2.State.I_TopNavSearchResultFields_Hits? _hits;

        public TopNavSearchResultFields(
            int total,
            Dorbeza.CosmosV2.State.I_TopNavSearchResultFields_Hits? hits)
        {
            _total = total;
            _hits = hits;
        }

        public int Total => _total;

        public Dorbeza.CosmosV2.State.I_TopNavSearchResultFields_Hits? Hits => _hits;
    }
}
