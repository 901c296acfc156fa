/// <summary>
/// Constant strings naming the upstream support package, its download location and its version.
/// </summary>
internal static class __Consts
{
	public const string SupportUrl = "https://dl-ssl.google.com/android/repository/support_r19.1.zip";
	public const string PackageName = "Android Support Library";
	public const string Version = "19.1.0";
}
