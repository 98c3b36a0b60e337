using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Services;
using Dorbeza.ViewModels;

namespace Dorbeza.InternalDebug;

/// <summary>
/// Lists every item the state manager knows as installed, hidden ones included, with its state and
/// version.
/// </summary>
public partial class DebugWindowViewModel : ObservableViewModel
{
    private readonly ZalraVexStateManager _stateManager;

    public ObservableCollection<string> Items { get; } = [];

    public DebugWindowViewModel(ILogger<DebugWindowViewModel> logger, ZalraVexStateManager stateManager) : base(logger)
    {
        _stateManager = stateManager;
    }

    [RelayCommand]
    private void OnRefresh()
    {
        Items.Clear();
        foreach (var id in _stateManager.GetInstalledItems(false, true))
        {
            var state = _stateManager.GetItemState(id);
            Items.Add($"{id.Type} {id.Id}: {state?.Name} {state?.State} {state?.Version}");
        }
    }
}
