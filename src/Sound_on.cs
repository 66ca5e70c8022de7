/*
 * Keeps an AudioSource's mute in step with a Game flag: Game.BGM_on when BGM is set, otherwise
 * Game.Sound_on, where 0 unmutes and 1 mutes.
 */
using UnityEngine;

public class Sound_on : MonoBehaviour 
{
	public bool BGM;
	void Start()
	{
		if(!BGM)
		{	if(Game.Sound_on==0)
			{
				GetComponent<AudioSource>().mute=false;	
			}
		}
	}
	/// <summary>
	/// The flags are read on every frame; any value other than 0 or 1 leaves mute as it is.
	/// </summary>
	void Update () 
	{
		if(!BGM)
		{	if(Game.Sound_on==0)
			{
				GetComponent<AudioSource>().mute=false;	
			}
			if(Game.Sound_on==1)
			{
				GetComponent<AudioSource>().mute=true;	
			}
		}
		
		if(BGM)
		{	if(Game.BGM_on==0)
			{
				GetComponent<AudioSource>().mute=false;	
			}
			if(Game.BGM_on==1)
			{
				GetComponent<AudioSource>().mute=true;	
			}
		}
		
	}
}
