/*
 * When the pointer enters this object's collider, deactivates the close button, result panel and
 * overlay. It also moves each to world position (30, 0, 0), so they are not where they were if
 * another script reactivates them.
 */
using System;
using UnityEngine;

[Serializable]
public class cekiliskapat : MonoBehaviour
{
    public GameObject kapat2;

    public GameObject cekilis;

    public GameObject karartma2;

    public virtual void Start()
    {
    }

    public virtual void OnMouseEnter()
    {
        kapat2.gameObject.SetActive(false);
        cekilis.gameObject.SetActive(false);
        karartma2.gameObject.SetActive(false);
        kapat2.transform.position=new Vector3(30f, 0f, 0f);
        cekilis.transform.position=new Vector3(30f, 0f, 0f);
        karartma2.transform.position=new Vector3(30f, 0f, 0f);
    }
}
