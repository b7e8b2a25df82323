/*
 * When the pointer enters this object's collider, grows it by 0.2 on each axis, loads the "timur"
 * scene and activates the loading object.
 */
using System;
using UnityEngine;

[Serializable]
public class timur : MonoBehaviour
{
    public GameObject yukleniyor;

    public virtual void OnMouseEnter()
    {
        transform.localScale = transform.localScale + new Vector3(0.2f, 0.2f, 0.2f);
        Application.LoadLevel("timur");
        yukleniyor.gameObject.SetActive(true);
    }
}
