/*
 * Keeps a paged list of element stubs that a view can bind to. The filter and page commands set
 * the page index and then call ReloadElementsAsync. That method cancels any earlier load, runs
 * loads one at a time, clears and refills Elements from the data source, and recomputes the page
 * count. Failures are caught and reported through ErrorStateChanged; LoadingStateChanged is raised
 * at the start of a load and again as it ends.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Extensions;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Dorbeza.Sources;

namespace Dorbeza.Models.Elements;

public partial class ElementData : ObservableObject
{
    /// <summary>
    /// Lets only one reload at a time clear and refill Elements.
    /// </summary>
    private readonly SemaphoreSlim _elementsLock = new(1, 1);
    private readonly ElementsDataSource _dataSource;
    private readonly ILogger _logger;

    public ElementFilter Filter => _dataSource.Filter;

    public ElementsService Service { get; }

    public event EventHandler<bool>? LoadingStateChanged;
    public event EventHandler<ErrorInfo?>? ErrorStateChanged;

    [SuppressMessage("CommunityToolkit.Mvvm.SourceGenerators.ObservablePropertyGenerator", "MVVMTK0045:Using [ObservableProperty] on fields is not AOT compatible for WinRT")]
    [ObservableProperty]
    private int _elementSelectedPageIndex;

    [SuppressMessage("CommunityToolkit.Mvvm.SourceGenerators.ObservablePropertyGenerator", "MVVMTK0045:Using [ObservableProperty] on fields is not AOT compatible for WinRT")]
    [ObservableProperty]
    private int _elementNumberOfPages = 1;

    [SuppressMessage("CommunityToolkit.Mvvm.SourceGenerators.ObservablePropertyGenerator", "MVVMTK0045:Using [ObservableProperty] on fields is not AOT compatible for WinRT")]
    [ObservableProperty]
    private bool _quickPayAllowed;

    public ObservableCollection<ElementStub> Elements { get; } = [];
    
    /// <summary>
    /// Replaced on every reload, so cancelling the previous source signals an older fetch to stop.
    /// </summary>
    private CancellationTokenSource _elementsCTS = new();

    public ElementData(
        ElementsDataSource dataSource,
        ILogger logger,
        ElementsService elementsService
    )
    {
        _dataSource = dataSource;
        _logger = logger;
        Service = elementsService;
    }

    [RelayCommand]
    private async Task OnFilterChangedAsync(CancellationToken cancellationToken)
    {
        // Goes back to the first page because the old index may be past the end of the filtered
        // results.
        ElementSelectedPageIndex = 0;
        await ReloadElementsAsync();
    }

    [RelayCommand]
    private async Task OnPageChangedAsync(int page, CancellationToken cancellationToken)
    {
        // Selecting the page already shown does not trigger a reload.
        if (ElementSelectedPageIndex != page)
        {
            ElementSelectedPageIndex = page;
            await ReloadElementsAsync();
        }
    }

    private const int PageLimit = 25;
    
    [RelayCommand]
    public async Task ReloadElementsAsync()
    {
        try
        {
            _elementsCTS?.Cancel();
            _elementsCTS?.Dispose();
            _elementsCTS = new CancellationTokenSource();

            await _elementsLock.WaitAsync();
            // Clears any earlier error before the new attempt starts.
            ErrorStateChanged?.Invoke(this, null);
            LoadingStateChanged?.Invoke(this, true);

            Elements.Clear();

            var (itemsNew, totalItems) = await _dataSource.GetPagedItemsAsync(
                ElementSelectedPageIndex,
                PageLimit,
                _elementsCTS.Token
            );

            foreach (var item in itemsNew)
            {
                Elements.Add(item);
            }

            // With 51 items and a limit of 25, Ceiling(2.04) gives 3 pages; zero items still
            // reports one page.
            ElementNumberOfPages = totalItems == 0
                ? 1
                : (int)Math.Ceiling(totalItems / (double)PageLimit);
        }
        catch (Exception ex)
        {
            // Cancellation is not logged, but it is still passed to ErrorStateChanged, whose
            // listeners can check IsCanceled.
            if (!ex.ToErrorInfo().IsCanceled)
            {
                _logger.LogError(ex, "Unable to load elements");
            }

            ErrorStateChanged?.Invoke(this, ex.ToErrorInfo());
        }
        finally
        {
            // Runs on both success and failure, so the loading state is always switched off at the
            // end.
            LoadingStateChanged?.Invoke(this, false);
            _elementsLock.Release();
        }
    }
}
