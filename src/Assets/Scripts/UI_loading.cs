/*
 * Loads the "start" scene asynchronously with activation held back and moves a percentage label
 * one step per frame toward the load progress. With activation off, op.progress stops at 0.9, so
 * the first loop ends there and the label counts on to 100 before activation; progress 0.45 makes
 * it count 1 to 45.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class UI_loading : MonoBehaviour {
	

	public UILabel label_tip;

	void Start(){
		StartCoroutine(Loading("start"));
	}

	IEnumerator Loading(string Name)
	{

		int displayProgress = 0;
		int toProgress = 0;
		AsyncOperation op = SceneManager.LoadSceneAsync(Name);
		op.allowSceneActivation = false;

		while (op.progress < 0.9f) {
			toProgress = (int)(op.progress * 100);
			while (displayProgress < toProgress) {
				++displayProgress;
				SetLoadingPercentage(displayProgress);
				yield return new WaitForEndOfFrame();
			}
			yield return new WaitForEndOfFrame();
		}

		toProgress = 100;
		while (displayProgress < toProgress) {
			++displayProgress;
			SetLoadingPercentage(displayProgress);
			yield return new WaitForEndOfFrame ();
		}

		op.allowSceneActivation = true;

	}

	void SetLoadingPercentage(int m)
	{
		label_tip.text = "[ 读取中..." + m.ToString("0") + "% ]";
	}


}
