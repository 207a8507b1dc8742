/*
 * Immutable records model a patch manifest, its files and optional news, and the locally recorded
 * installed version.
 */
namespace SelsaRix;

/// <summary>
/// News defaults to null, so readers must check it before use.
/// </summary>
internal sealed record PatchManifest(
    int SchemaVersion,
    string Version,
    string GameVersion,
    string MinimumLauncherVersion,
    List<PatchFile> Files,
    List<LauncherNewsItem>? News = null);

internal sealed record PatchFile(string Path, long Size, string Sha256);

internal sealed record LauncherNewsItem(string Title, string Summary, string? Url = null);

internal sealed record InstalledVersion(
    string Version,
    string GameVersion,
    DateTimeOffset ValidatedAtUtc);
