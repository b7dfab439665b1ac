/// <summary>
/// Picks a bookmark reaction: nothing, a fading dialog, a list or a popup dialog.
/// </summary>
public enum BookmarkReaction
{
	eDoNothing = 0,
	eDisplayFadingDialog = 1,
	eDisplayList = 2,
	eDisplayPopupDialog = 3
}
