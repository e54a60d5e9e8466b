using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
[Serializable]
[RequireComponent(typeof(AudioSource))]
public class buttonz : MonoBehaviour
{
	public AudioClip successSound;
	public AudioClip failSound;
	public GameObject pic;
	public GameObject fail, success;
	public GameObject Namesobj;
	public GameObject inter;
	public virtual void thisButton()
	{
		string value = ((Text)GetComponentInChildren(typeof(Text))).text;
		PlayerPrefs.SetInt("adNumber", (PlayerPrefs.GetInt("adNumber") + 1));
		if ((value == ((wordsPics)pic.GetComponent(typeof(wordsPics))).words[((wordsPics)pic.GetComponent(typeof(wordsPics))).numberz][0]))
		{
			PlayerPrefs.SetInt((("spScore" + ((wordsPics)Namesobj.GetComponent(typeof(wordsPics))).globalNumber) as string), 5);
			((GameObject)success).SetActive(true);
			AudioSource.PlayClipAtPoint(successSound, ((GameObject)GameObject.FindGameObjectWithTag("MainCamera")).transform.position, 1);
			StartCoroutine(waitReplay());
		}
		if ((value != ((wordsPics)pic.GetComponent(typeof(wordsPics))).words[((wordsPics)pic.GetComponent(typeof(wordsPics))).numberz][0]))
		{
			((GameObject)fail).SetActive(true);
			AudioSource.PlayClipAtPoint(failSound, ((GameObject)GameObject.FindGameObjectWithTag("MainCamera")).transform.position, 1);
			StartCoroutine(waitReplay());
		}
	}
	public virtual IEnumerator waitReplay()
	{
		yield return (new WaitForSeconds(0.2f));
		((GameObject)fail).SetActive(false);
		((GameObject)success).SetActive(false);
		yield return (new WaitForSeconds(0.1f));
		((wordsPics)Namesobj.GetComponent(typeof(wordsPics))).create();
		if ((PlayerPrefs.GetInt("adNumber") >= 20))
			PlayerPrefs.SetInt("adNumber", 0);
	}
	public virtual void Main()
	{}
}
