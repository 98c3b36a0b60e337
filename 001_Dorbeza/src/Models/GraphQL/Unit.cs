/*
 * Declares an empty class with no members, state or behavior.
 */
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.GraphQL;

public class Unit;
