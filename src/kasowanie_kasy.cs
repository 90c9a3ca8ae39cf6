/*
 * Empty component; its only method, Main, does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class kasowanie_kasy : MonoBehaviour
{
    public virtual void Main()
    {
    }
}
