using UnityEngine;

/// <summary>
/// Reads a swipe from the pointer and hands its direction to the method set with SetMethodToCall;
/// it sits on "SwipeControllerJS", and while that object is inactive no swipe is read.
/// </summary>
public class SwipeControl : MonoBehaviour {

	public delegate void MethodToCall (SWIPE_DIRECTION iSwipeInput);

	public SWIPE_TYPE m_enSwipeType = SWIPE_TYPE.ST_4_DIRECTION;
	// A drag shorter than this, in pixels, is a touch with no direction.
	public float m_fMinSwipeLength = 50.0f;

	private MethodToCall m_Method;
	private Vector3 m_vStart;
	private bool m_bPressed;

	public void SetMethodToCall (MethodToCall iMethod) {
		m_Method = iMethod;
	}

	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			m_bPressed = true;
			m_vStart = Input.mousePosition;
		}
		if (Input.GetMouseButtonUp (0) && m_bPressed) {
			m_bPressed = false;
			SWIPE_DIRECTION kierunek = kierunekSwipe (Input.mousePosition - m_vStart);
			if (m_Method != null) m_Method (kierunek);
		}
	}

	SWIPE_DIRECTION kierunekSwipe (Vector3 droga) {
		if (droga.magnitude < m_fMinSwipeLength) return SWIPE_DIRECTION.SD_TOUCH;
		// The angle counts from the right, anticlockwise; each direction holds the sector around it.
		float kat = Mathf.Atan2 (droga.y, droga.x) * Mathf.Rad2Deg;
		if (m_enSwipeType == SWIPE_TYPE.ST_8_DIRECTION) {
			switch ((Mathf.RoundToInt (kat / 45) + 8) % 8) {
			case 1: return SWIPE_DIRECTION.SD_UP_RIGHT;
			case 2: return SWIPE_DIRECTION.SD_UP;
			case 3: return SWIPE_DIRECTION.SD_UP_LEFT;
			case 4: return SWIPE_DIRECTION.SD_LEFT;
			case 5: return SWIPE_DIRECTION.SD_DOWN_LEFT;
			case 6: return SWIPE_DIRECTION.SD_DOWN;
			case 7: return SWIPE_DIRECTION.SD_DOWN_RIGHT;
			default: return SWIPE_DIRECTION.SD_RIGHT;
			}
		}
		switch ((Mathf.RoundToInt (kat / 90) + 4) % 4) {
		case 1: return SWIPE_DIRECTION.SD_UP;
		case 2: return SWIPE_DIRECTION.SD_LEFT;
		case 3: return SWIPE_DIRECTION.SD_DOWN;
		default: return SWIPE_DIRECTION.SD_RIGHT;
		}
	}
}
