/// <summary>
/// Eight swipe directions plus a touch, implicitly valued 0 through 8.
/// </summary>
public enum SWIPE_DIRECTION{

	SD_UP, 
	SD_DOWN, 
	SD_LEFT, 
	SD_RIGHT, 
	SD_UP_RIGHT, 
	SD_DOWN_RIGHT, 
	SD_DOWN_LEFT, 
	SD_UP_LEFT, 
	SD_TOUCH

}
