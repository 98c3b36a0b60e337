/*
 * Returns a readable stream for an image or video, taken from app resources, from a disk cache or
 * from the web. URIs accepted by the IsLocal extension are resolved through the app's
 * resources.pri map to a file path. Web content is served from its cache file when present.
 * Otherwise it is downloaded into memory under a shared limit on concurrent requests, written to
 * the cache file and returned as the rewound memory stream. Most failures are logged and turned
 * into a null result rather than thrown.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Dorbeza.Extensions;
using Microsoft.Windows.ApplicationModel.Resources;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace Dorbeza.Services;

public class ContentCacheManager
{
    public enum ContentType
    {
        Image,
        Video
    }

    private readonly ILogger<ContentCacheManager> _logger;
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly ResourceManager _resourceManager;

    /// <summary>
    /// Static, so the limit spans every instance; an initial count of 10 lets at most ten downloads
    /// hold the lock while the rest wait.
    /// </summary>
    private static readonly SemaphoreSlim WebRequestsLock = new SemaphoreSlim(10, 25);

    public ContentCacheManager(ILogger<ContentCacheManager> logger, IHttpClientFactory httpClientFactory)
    {
        _logger = logger;
        _httpClientFactory = httpClientFactory;

        var priFile = Path.Combine(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory), "resources.pri");

        _logger.LogInformation("Initializing ContentCacheManager... Setting resource.pri file to {Path}.", priFile);

        _resourceManager = new ResourceManager(priFile);

        // Cache folders are created up front, and the download path creates them again in case
        // they were deleted.
        Directory.CreateDirectory(Constants.ImagesCachePath);
        Directory.CreateDirectory(Constants.VideoCachePath);
    }

    public async Task<Stream> LoadContentStreamAsync(ContentType contentType, string contentId, Uri contentUri, bool noCache = false, bool useMemoryCache = true, CancellationToken cancellationToken = default)
    {
        // The cache path is the content id plus a type-specific extension in that type's folder;
        // for example, image id abc maps to abc.zalravex_image in the images cache. An unknown
        // type throws before any I/O.
        string diskFilePath = contentType switch
        {
            ContentType.Image => Path.Combine(Constants.ImagesCachePath, contentId + ".zalravex_image"),
            ContentType.Video => Path.Combine(Constants.VideoCachePath, contentId + ".zalravex_video"),
            _ => throw new Exception("Unknown Content Type!")
        };

        // local content
        if (contentUri.IsLocal())
        {
            var context = _resourceManager.CreateResourceContext();
            // The URI's absolute path is the lookup key, and the resolved candidate's value is
            // then used as a file path.
            var resCandidate = _resourceManager.MainResourceMap.TryGetValue(contentUri.AbsolutePath, context);

            if (resCandidate == null || !File.Exists(resCandidate.ValueAsString))
            {
                _logger.LogWarning("Unable to load local asset from disk! Asset: {Asset}", resCandidate?.ValueAsString ?? "null-asset");
                return null;
            }

            try
            {
                return new System.IO.FileStream(resCandidate.ValueAsString, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
            }
            catch(Exception e)
            {
                _logger.LogWarning(e, "Unable to load local asset from disk!");
                return null;
            }
        }
        // web content
        else
        {
            // noCache skips an existing cache file and forces a fresh download that overwrites it.
            if (File.Exists(diskFilePath) && !noCache)
            {
                try
                {
                    return new System.IO.FileStream(diskFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                }
                catch (Exception e)
                {
                    _logger.LogWarning(e, "Unable to open content on disk, treating this content as non existing, and continuing with web execution");
                }
            }

            try
            {
                // The wait itself cannot be cancelled; cancellation is checked once the slot is
                // held, and that exception escapes to the caller after the finally releases the
                // slot.
                await WebRequestsLock.WaitAsync(CancellationToken.None).ConfigureAwait(false);

                cancellationToken.ThrowIfCancellationRequested();

                try
                {
                    var memoryStream = new MemoryStream();

                    // Headers and the response stream are requested under a token that fires after
                    // 5 seconds or when the caller cancels.
                    var timeoutToken = new CancellationTokenSource(TimeSpan.FromMilliseconds(5000)).Token;
                    var httpCombinedToken = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, timeoutToken).Token;

                    using var response = await _httpClientFactory.CreateClient("ContentCacheManager").GetAsync(contentUri, HttpCompletionOption.ResponseHeadersRead, httpCombinedToken).ConfigureAwait(false);

                    // A non-success status returns null without writing a cache file.
                    if(response.IsSuccessStatusCode == false)
                    {
                        _logger.LogDebug("No image content, trying next...");
                        return null;
                    }

                    httpCombinedToken.ThrowIfCancellationRequested();

                    await using var httpStream = await response.Content.ReadAsStreamAsync(httpCombinedToken).ConfigureAwait(false);

                    // The whole body is buffered in memory first so it can be both cached to disk
                    // and returned.
                    await httpStream.CopyToAsync(memoryStream, cancellationToken).ConfigureAwait(false);

                    await memoryStream.FlushAsync(cancellationToken).ConfigureAwait(false);

                    // Rewound so the cache write below reads from the start.
                    memoryStream.Seek(0, SeekOrigin.Begin);

                    // make sure relevant folders exist, should not do anything unless the content was deleted
                    Directory.CreateDirectory(Constants.ImagesCachePath);
                    Directory.CreateDirectory(Constants.VideoCachePath);

                    try
                    {
                        // FileMode.Create truncates any older cache file for this id.
                        await using var fileStream = new System.IO.FileStream(diskFilePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

                        await memoryStream.CopyToAsync(fileStream, cancellationToken).ConfigureAwait(false);

                        await fileStream.FlushAsync(cancellationToken).ConfigureAwait(false);
                    }
                    catch
                    {
                        // An incomplete cache file is removed so it is never served later.
                        try
                        {
                            File.Delete(diskFilePath);
                        }
                        catch (Exception deleteException)
                        {
                            _logger.LogWarning(deleteException, "Unable to remove incomplete cache file {Path}", diskFilePath);
                        }

                        // Rethrowing lands in the outer catch, so a failed cache write makes the
                        // call return null even though the download succeeded.
                        throw;
                    }

                    // Rewound again because copying to the file left the position at the end.
                    memoryStream.Seek(0, SeekOrigin.Begin);

                    return memoryStream;
                }
                catch (Exception e)
                {
                    // Download, timeout, cancellation or cache errors inside the lock are logged
                    // here and fall through to the final null.
                    _logger.LogDebug(e, "Unable to download content, trying next...");
                }
            }
            finally
            {
                // Runs on every exit from the try after the wait, including cancellation, so the
                // slot is returned.
                WebRequestsLock.Release();
            }
        }

        return null;
    }
}
