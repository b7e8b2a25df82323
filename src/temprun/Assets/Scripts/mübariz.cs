/*
 * When the pointer enters this object's collider, grows it by 0.2 on each axis, loads the
 * "mübariz" scene and activates the loading object.
 */
using System;
using UnityEngine;

[Serializable]
public class mübariz : MonoBehaviour
{
    public GameObject yukleniyor;

    public virtual void OnMouseEnter()
    {
        transform.localScale = transform.localScale+new Vector3(0.2f, 0.2f, 0.2f);
        Application.LoadLevel("mübariz");
        yukleniyor.gameObject.SetActive(true);
    }
}
