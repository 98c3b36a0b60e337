using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorbeza.Models;

namespace Dorbeza.MvvmMessages;

/// <summary>
/// A model representing an update in the set of purchased products.<br/>
/// This message wraps product ids <see cref="HashSet{T}"/> with the ids of added, updated and removed products.
/// </summary>
public partial record OwnedProductsUpdatedMessage(HashSet<CosmosID> Added, HashSet<CosmosID> Updated, HashSet<CosmosID> Removed);
