/*
 * When the pointer enters this object's collider, deactivates the four panel objects. It also
 * moves each one to world position (30, 0, 0), out of the area the other panel scripts use.
 * Deactivation alone leaves the objects in place, so a later SetActive(true) would show them where
 * they were.
 */
using System;
using UnityEngine;

[Serializable]
public class begenkapat : MonoBehaviour
{
    public GameObject begen;

    public GameObject cikis;

    public GameObject facebook;

    public GameObject karartma;

    public virtual void Start()
    {
    }

    public virtual void OnMouseEnter()
    {
        begen.gameObject.SetActive(false);
        cikis.gameObject.SetActive(false);
        facebook.gameObject.SetActive(false);
        karartma.gameObject.SetActive(false);
        begen.transform.position = new Vector3(30f, 0f, 0f);
        cikis.transform.position = new Vector3(30f, 0f, 0f);
        facebook.transform.position = new Vector3(30f, 0f, 0f);
        karartma.transform.position = new Vector3(30f, 0f, 0f);
    }
}
