/// <summary>
/// Two swipe modes, eight-direction and four-direction, implicitly valued 0 and 1.
/// </summary>
public enum SWIPE_TYPE{

	ST_8_DIRECTION, 
	ST_4_DIRECTION

}
