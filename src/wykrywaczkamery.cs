/*
 * Each frame, moves this object to 13 units beyond ziom along z. Holds the static luka lock that
 * the camera detectors share.
 */
using UnityEngine;

public class wykrywaczkamery : MonoBehaviour
{
    public GameObject ziom;
    public static bool luka;
    public void Start()
    {
        luka = false;
    }
    public void Update()
    {
        float pos = ziom.transform.position.z +13;
        gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y,pos);
    }
}
