/*
 * When the pointer enters this object's collider, grows it by 0.1 on each axis, loads the "paşa"
 * scene and activates the loading object.
 */
using System;
using UnityEngine;

[Serializable]
public class paşa : MonoBehaviour
{
    public GameObject yukleniyor;

    public virtual void OnMouseEnter()
    {
        transform.localScale = transform.localScale + new Vector3(0.1f, 0.1f, 0.1f);
        Application.LoadLevel("paşa");
        yukleniyor.gameObject.SetActive(true);
    }
}
