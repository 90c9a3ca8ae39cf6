/// <summary>
/// Destroys this object when its trigger meets an object with any of four tags, and removes its
/// Rigidbody one second after starting.
/// </summary>
[System.Serializable]
public class kasa_w_przeszko : UnityEngine.MonoBehaviour
{
    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
        if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "dublejump" || other.gameObject.tag == "star" || other.gameObject.tag == "megajump") UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual System.Collections.IEnumerator Start()
    {
        // Unity runs an IEnumerator Start as a coroutine, so this wait does not block other
        // updates.
        yield return new UnityEngine.WaitForSeconds(1f);
        UnityEngine.Object.Destroy(this.gameObject.GetComponent<UnityEngine.Rigidbody>());
    }

    public virtual void Main()
    {
    }
}
