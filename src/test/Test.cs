/*
 * Handles a press on an answer button: compares its child Text label with the current word in
 * pic's wordsPics, saves a score of 5 on a match, shows the success or fail object with a sound,
 * then waitReplay hides both and calls create on Namesobj's wordsPics.
 */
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
		string value = GetComponentInChildren<Text>().text;
		// Counts every press, right or wrong; waitReplay sets it back to 0 once it reaches 20.
		PlayerPrefs.SetInt("adNumber", PlayerPrefs.GetInt("adNumber") + 1);
		if (value == pic.GetComponent<wordsPics>().words[pic.GetComponent<wordsPics>().numberz][0])
		{
			PlayerPrefs.SetInt("spScore" + Namesobj.GetComponent<wordsPics>().globalNumber, 5);
			success.SetActive(true);
			AudioSource.PlayClipAtPoint(successSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			StartCoroutine(waitReplay());
		}
		// This is the exact opposite of the first test, so exactly one branch runs per press.
		if (value != pic.GetComponent<wordsPics>().words[pic.GetComponent<wordsPics>().numberz][0])
		{
			fail.SetActive(true);
			AudioSource.PlayClipAtPoint(failSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			StartCoroutine(waitReplay());
		}
	}
	public virtual IEnumerator waitReplay()
	{
		yield return new WaitForSeconds(0.2f);
		fail.SetActive(false);
		success.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		Namesobj.GetComponent<wordsPics>().create();
		if (PlayerPrefs.GetInt("adNumber") >= 20)
			PlayerPrefs.SetInt("adNumber", 0);
	}
	public virtual void Main()
	{}
}
