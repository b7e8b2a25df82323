/*
 * When the pointer enters this object's collider, activates the four assigned panel objects: like,
 * exit, social link and darkening overlay.
 */
using System;
using UnityEngine;

[Serializable]
public class begen2 : MonoBehaviour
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
        begen.gameObject.SetActive(true);
        cikis.gameObject.SetActive(true);
        facebook.gameObject.SetActive(true);
        karartma.gameObject.SetActive(true);
    }
}
