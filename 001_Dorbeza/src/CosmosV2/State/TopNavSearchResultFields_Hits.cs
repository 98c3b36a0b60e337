using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Dorbeza.CosmosV2.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal class TopNavSearchResultFields_Hits
        : I_TopNavSearchResultFields_Hits
    {
        private readonly IReadOnlyList<Dorbeza.CosmosV2.State.I_TopNavSearchResultFields_Hits_Edges> _edges;

        public TopNavSearchResultFields_Hits(
            IReadOnlyList<Dorbeza.CosmosV2.State.I_TopNavSearchResultFields_Hits_Edges> edges)
        {
            _edges = edges ?? throw new System.ArgumentNullException(nameof(edges));
        }

        public IReadOnlyList<Dorbeza.CosmosV2.State.I_TopNavSearchResultFields_Hits_Edges> Edges => _edges;
    }
}
