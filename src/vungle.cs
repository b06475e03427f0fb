/*
 * Three enums of ad settings; in VungleGender, None is -1, Male 0, Female 1.
 */
using UnityEngine;

public enum VungleAdOrientation {
	AutoRotate,
	MatchVideo
}

public enum VungleGender {
	None = -1,
	Male,
	Female
}

public enum FlurryAdPlacement {
	BannerBottom,
	BannerTop,
	FullScreen
}
