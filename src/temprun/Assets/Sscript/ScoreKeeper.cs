/*
 * Turns elapsed time into a whole-second score shown in one text field. It keeps a best score in
 * PlayerPrefs under "YuksekSkor", shown in a second field. Entering any trigger stores the current
 * score if it beats the saved one.
 */
using System;
using UnityEngine.UI;
using UnityEngine;

[Serializable]
public class ScoreKeeper : MonoBehaviour
{
    public float timer;

    public int score;

	public Text gelensayi;

	public int yuksekSkor;

	public Text skorugoster;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// GetInt returns 0 when the key is absent, and a literal "0" is appended, so a saved best
		// of 12 is shown as "120".
		skorugoster.text = Convert.ToString(PlayerPrefs.GetInt("YuksekSkor")) + "0";
		timer += Time.deltaTime;
		// The cast truncates, so 3.9 seconds gives a score of 3.
		score = (int)timer;
		gelensayi.text = Convert.ToString(score);
	}

	public virtual void OnTriggerEnter(Collider nesne)
	{
		if (score > PlayerPrefs.GetInt("YuksekSkor"))
		{
			yuksekSkor = score;
			PlayerPrefs.SetInt("YuksekSkor", yuksekSkor);
			PlayerPrefs.Save();
			// Update rewrites this field on the next frame in its own format.
			skorugoster.text = Convert.ToString(PlayerPrefs.GetInt("YuksekSkor"));
		}
	}
}
