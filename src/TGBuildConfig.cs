/// <summary>
/// The build's settings: which edition of the game this is and which store it targets.
/// </summary>
public enum TGBuildType
{
	Free,
	Paid,
	Premium
}

public enum TGPlatformTarget
{
	Android_GooglePlay,
	Android_Amazon,
	Android_BlackBerry,
	Apple_iOS,
	Apple_MacOSX,
	Windows_Store
}

public static class TGBuildConfig
{
	public static TGBuildType BUILD_TYPE = TGBuildType.Free;
	public static TGPlatformTarget BUILD_PLATFORM = TGPlatformTarget.Android_GooglePlay;
}
