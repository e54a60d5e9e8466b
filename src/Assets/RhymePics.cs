/*
 * Runs a rhyme-pair quiz: words holds three-string entries (two words and an answer tag), create
 * picks an entry and writes its two words into two UI Text objects in random order, and the
 * Synonym and Antonym handlers compare the player's choice with the tag. A correct answer stores 5
 * under a PlayerPrefs key built from the entry's index, so progress persists between sessions.
 * Either answer shows a feedback object and plays a clip, and after 0.3 seconds replay re-sums all
 * saved scores, shows the total and picks the next entry. globalNumber carries the chosen index
 * from create to the answer handlers, so create must run before a button handler, and words must
 * be filled before replay runs.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// RequireComponent makes Unity add an AudioSource to this GameObject whenever the component is
/// attached. The clips in Synonym and Antonym are played through AudioSource.PlayClipAtPoint, which
/// creates its own temporary source at the camera's position.
/// </summary>
[System.Serializable]
[RequireComponent(typeof(AudioSource))]
public class RhymePics : MonoBehaviour
{
	
	/// <summary>
	/// word1 and word2 must each carry a UI Text component, since create calls
	/// GetComponent&lt;Text&gt;() on them. It writes the two words of the chosen entry into them,
	/// in an order set by number.
	/// </summary>
	public GameObject word1;
	public GameObject word2;
	/// <summary>
	/// score needs a Text component; replay writes "Your Score: " followed by the sum of the saved
	/// per-entry scores into it.
	/// </summary>
	public GameObject score;
	/// <summary>
	/// This field is 0 or 1 and picks which word of the entry goes into word1; number2 is set to
	/// the other index, so the two labels never show the same slot. create declares a local also
	/// named number for the entry index, so only this.number reaches this field.
	/// </summary>
	public int number;
	public int number2;
	public static int word = 0;
	/// <summary>
	/// playerScore is recomputed from PlayerPrefs on every replay and create rather than
	/// incremented, so it equals the sum of the saved per-entry scores; as a static it is shared by
	/// all instances.
	/// </summary>
	public static int playerScore = 0;
	/// <summary>
	/// Index into words of the entry on screen; create sets it, and Synonym and Antonym read it
	/// both to find the tag and to build the "spScore" key they write.
	/// </summary>
	public int globalNumber;
	/// <summary>
	/// Acts as a once-only flag for finalSuccess: it starts at 0, and replay sets it to 1 after
	/// activating that object, so later replays in the same scene don't activate it again. As an
	/// instance field it starts at 0 again after the scene reloads.
	/// </summary>
	public int monkey;
	/// <summary>
	/// Shown by replay once the summed score reaches 1820; nothing in this class hides it again.
	/// </summary>
	public GameObject finalSuccess;
	public AudioClip successSound;
	public AudioClip failSound;
	/// <summary>
	/// fail and success are feedback objects shown on a wrong or right answer and hidden again by
	/// waitReplay 0.3 seconds later.
	/// </summary>
	public GameObject fail;
	public GameObject success;
	public GameObject inter;
	/// <summary>
	/// Counts answers from both handlers. Being static, it is not reset when reset() reloads the
	/// scene; showAd sets it back to 0 once it reaches 20.
	/// </summary>
	public static int adNumber=0;
	/// <summary>
	/// Each inner list holds two words at indices 0 and 1 and an answer tag at index 2. Unity does
	/// not serialize nested lists, so the contents come only from the Add calls in Main, not from
	/// the Inspector.
	/// </summary>
	public List<List<string>> words= new List<List<string>>();
	/// <summary>
	/// Button handler for the "synonym" answer. The two ifs test opposite conditions, so exactly
	/// one branch runs on each call. The test is an exact, case-sensitive string match against the
	/// tag at index 2.
	/// </summary>
	public void Synonym(){
		adNumber++;
		if (words[globalNumber][2] == "synonym"){
			// Stores 5 under "spScore" plus the entry index, e.g. "spScore12" for entry 12.
			// Answering the same entry correctly again writes 5 again, so an entry never adds more
			// than 5 to the total, and a wrong answer leaves any stored value as it was.
			PlayerPrefs.SetInt("spScore"+globalNumber, 5);
			success.SetActive(true);
			// FindGameObjectWithTag returns null when no object carries the MainCamera tag, and
			// reading transform from it then throws, so the scene needs a tagged camera. Volume 1
			// plays the clip at full volume.
			AudioSource.PlayClipAtPoint(successSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			// The next entry is not picked here; waitReplay does that after a short pause so the
			// feedback object stays visible.
			StartCoroutine(waitReplay());
		}
		if (words[globalNumber][2] != "synonym"){
			fail.SetActive(true);
			AudioSource.PlayClipAtPoint(failSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			StartCoroutine(waitReplay());
		}
	}
	/// <summary>
	/// Mirrors Synonym for entries tagged "Antonym", with the capital A that the Main entries use.
	/// The stored score, sounds and feedback paths are the same.
	/// </summary>
	public void Antonym(){
		adNumber++;
		if (words[globalNumber][2] == "Antonym"){
			PlayerPrefs.SetInt("spScore"+globalNumber, 5);
			success.SetActive(true);
			AudioSource.PlayClipAtPoint(successSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			StartCoroutine(waitReplay());
		}
		if (words[globalNumber][2] != "Antonym"){
			fail.SetActive(true);
			AudioSource.PlayClipAtPoint(failSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			StartCoroutine(waitReplay());
		}
	}

	/// <summary>
	/// Called once per answer through waitReplay, after the handler has already incremented
	/// adNumber. Example: the 20th answer raises adNumber to 20, and this call then sets it back to
	/// 0.
	/// </summary>
	public void showAd(){
		if (adNumber >= 20){
			adNumber = 0;
		}
	}

	/// <summary>
	/// Coroutine started by each answer handler. It waits 0.3 seconds of scaled game time, hides
	/// both feedback objects, runs the adNumber check and then replay. Because WaitForSeconds uses
	/// scaled time, it doesn't resume while Time.timeScale is 0.
	/// </summary>
	public IEnumerator waitReplay(){
		yield return new WaitForSeconds(0.3f);
		fail.SetActive(false);
		success.SetActive(false);
		showAd ();
		replay();
	}
	/// <summary>
	/// Start runs once when the component is first enabled and shows the first entry; it relies on
	/// words already holding entries, since create indexes into the list.
	/// </summary>
	public void Start(){
		replay();
	}
	/// <summary>
	/// Picks the next entry and fills the two labels. It recomputes playerScore and draws a random
	/// index in [0, words.Count), because the int overload of Random.Range excludes the upper
	/// bound. It then redraws while the drawn entry already has a stored 5, so unanswered entries
	/// come first.
	/// </summary>
	public void create(){
		playerScore = 0;
		// PlayerPrefs.GetInt returns 0 for a key that was never set, so unanswered entries add
		// nothing; the loop covers every index in words.
		for (int x = 0; x<words.Count; x++){
			playerScore += PlayerPrefs.GetInt("spScore"+x);
		}
		// This local is the entry index and hides the field of the same name; from here on, number
		// means the index and this.number means the slot choice.
		int number = UnityEngine.Random.Range(0, words.Count);

		// When the total is exactly 1825, no redraw happens and any entry, answered or not, may
		// come up. Below 1820 the loop keeps drawing until it lands on an entry whose stored value
		// isn't 5. At 1820 or more it breaks after the first redraw: with a total of 1820 and an
		// answered first draw, one redraw is taken and kept wherever it lands.
		if (playerScore != 1825){
			while (PlayerPrefs.GetInt("spScore"+number) == 5){
				number = UnityEngine.Random.Range(0, words.Count);
				if (playerScore >= 1820){
					break;	
				}
			}
		}
		globalNumber = number;
		// With ints, Random.Range(0, 2) returns 0 or 1, so either word is equally likely to land
		// in word1.
		this.number = UnityEngine.Random.Range(0, 2);
		Debug.Log(this.number);
		// Sets number2 to the opposite index. 0 gives number2 = 1, so word1 shows index 0 and
		// word2 shows index 1; 1 gives number2 = 0, which swaps them.
		if (this.number == 0){
			number2 = 1;
		}
		if (this.number == 1){
			number2 = 0;
		}
		// words[number] uses the local entry index, the same value just stored in globalNumber.
		// The tag at index 2 is never shown.
		word1.GetComponent<Text>().text = "" + words[number][this.number];
		word2.GetComponent<Text>().text = "" + words[number][number2];
	}
	/// <summary>
	/// rate and more open fixed web pages with Application.OpenURL, which hands the address to the
	/// platform's browser or store app.
	/// </summary>
	public void rate(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.DraviVex.RhymeTime");
	}

	public void more(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Dizzy+Heights");
	}
	/// <summary>
	/// PlayerPrefs.DeleteAll removes every saved key, not only the "spScore" ones, so every entry
	/// goes back to 0. Reloading the current scene then recreates this component, which resets
	/// monkey and the instance list, while static adNumber keeps its value.
	/// </summary>
	public void reset(){
		PlayerPrefs.DeleteAll();
		Application.LoadLevel(Application.loadedLevel);
	}

	/// <summary>
	/// Application.Quit closes the built player; it has no effect when running inside the Unity
	/// editor.
	/// </summary>
	public void quit(){
		Application.Quit();
	}
	/// <summary>
	/// Called from Start and from waitReplay. It sums the saved scores (three correctly answered
	/// entries give 15), shows finalSuccess once if the total reaches 1820, calls create for the
	/// next entry and writes the total to the score label. create recomputes the same sum without
	/// changing any stored score, so the label matches the sum taken here.
	/// </summary>
	public void replay(){
		playerScore = 0;
		for (int x = 0; x<words.Count; x++){
			playerScore += PlayerPrefs.GetInt("spScore"+x);
		}
		// This uses the same 1820 threshold at which create stops looking hard for unanswered
		// entries. Since each answered entry adds 5, it is reached once 364 entries hold a stored
		// 5.
		if (playerScore >= 1820){
			if (monkey == 0){
				finalSuccess.SetActive(true);
				monkey = 1;
			}

		}
		create();
		score.GetComponent<Text>().text = "Your Score: " + playerScore;
	}
	// Unity calls Main() as the scene loads, before Start(): it fills the word pairs that Start() draws from.
	public void Main(){
		// Entries from here have the lowercase tag "synonym" and count as correct only through the
		// Synonym handler.
		words.Add(new List<string>(new string[]{"Alsatian", "dalmatian", "synonym"}));
		words.Add(new List<string>(new string[]{"fox", "ox", "synonym"}));
		words.Add(new List<string>(new string[]{"Baboon", "raccoon", "synonym"}));
		words.Add(new List<string>(new string[]{"cat", "gnat", "synonym"}));
		words.Add(new List<string>(new string[]{"Beagle", "eagle", "synonym"}));
		words.Add(new List<string>(new string[]{"Bear", "Hare", "synonym"}));
		words.Add(new List<string>(new string[]{"Beaver", "retriever", "synonym"}));
		words.Add(new List<string>(new string[]{"Bee", "Flea", "synonym"}));
		words.Add(new List<string>(new string[]{"Bug", "Slug", "synonym"}));
		words.Add(new List<string>(new string[]{"Camel", "Mammal", "synonym"}));
		words.Add(new List<string>(new string[]{"tick", "Chick", "synonym"}));
		words.Add(new List<string>(new string[]{"Cow", "sow", "synonym"}));
		words.Add(new List<string>(new string[]{"Crow", "doe", "synonym"}));
		words.Add(new List<string>(new string[]{"deer", "steer", "synonym"}));
		words.Add(new List<string>(new string[]{"Dog", "frog", "synonym"}));
		words.Add(new List<string>(new string[]{"germ", "worm", "synonym"}));
		words.Add(new List<string>(new string[]{"whale", "snail", "synonym"}));
		words.Add(new List<string>(new string[]{"moth", "sloth", "synonym"}));
		words.Add(new List<string>(new string[]{"goose", "moose", "synonym"}));
		words.Add(new List<string>(new string[]{"parrot", "ferret", "synonym"}));
		words.Add(new List<string>(new string[]{"drake", "snake", "synonym"}));
		words.Add(new List<string>(new string[]{"happy", "flappy", "synonym"}));
		words.Add(new List<string>(new string[]{"lack", "quack", "synonym"}));
		words.Add(new List<string>(new string[]{"sack", "snack", "synonym"}));
		words.Add(new List<string>(new string[]{"Zack", "whack", "synonym"}));
		words.Add(new List<string>(new string[]{"brad", "dad", "synonym"}));
		words.Add(new List<string>(new string[]{"glad", "mad", "synonym"}));
		words.Add(new List<string>(new string[]{"sad", "had", "synonym"}));
		words.Add(new List<string>(new string[]{"age", "cage", "synonym"}));
		words.Add(new List<string>(new string[]{"stack", "quack", "synonym"}));
		words.Add(new List<string>(new string[]{"engage", "rage", "synonym"}));
		words.Add(new List<string>(new string[]{"sage", "stage", "synonym"}));
		words.Add(new List<string>(new string[]{"wage", "rage", "synonym"}));
		words.Add(new List<string>(new string[]{"ail", "fail", "synonym"}));
		words.Add(new List<string>(new string[]{"hail", "jail", "synonym"}));
		words.Add(new List<string>(new string[]{"mail", "nail", "synonym"}));
		words.Add(new List<string>(new string[]{"rail", "sail", "synonym"}));
		words.Add(new List<string>(new string[]{"tail", "snail", "synonym"}));
		words.Add(new List<string>(new string[]{"pain", "obtain", "synonym"}));
		words.Add(new List<string>(new string[]{"Spain", "train", "synonym"}));
		words.Add(new List<string>(new string[]{"rain", "vain", "synonym"}));
		words.Add(new List<string>(new string[]{"main", "grain", "synonym"}));
		words.Add(new List<string>(new string[]{"wine", "nine", "synonym"}));
		words.Add(new List<string>(new string[]{"complain", "explain", "synonym"}));
		words.Add(new List<string>(new string[]{"gain", "stain", "synonym"}));
		words.Add(new List<string>(new string[]{"shake", "stake", "synonym"}));
		words.Add(new List<string>(new string[]{"take", "wake", "synonym"}));
		words.Add(new List<string>(new string[]{"quake", "make", "synonym"}));
		words.Add(new List<string>(new string[]{"cake", "brake", "synonym"}));
		words.Add(new List<string>(new string[]{"flake", "fake", "synonym"}));
		words.Add(new List<string>(new string[]{"bake", "awake", "synonym"}));
		words.Add(new List<string>(new string[]{"dale", "gale", "synonym"}));
		words.Add(new List<string>(new string[]{"pale", "sale", "synonym"}));
		words.Add(new List<string>(new string[]{"scale", "whale", "synonym"}));
		words.Add(new List<string>(new string[]{"thrall", "wall", "synonym"}));
		words.Add(new List<string>(new string[]{"all", "ball", "synonym"}));
		words.Add(new List<string>(new string[]{"call", "fall", "synonym"}));
		words.Add(new List<string>(new string[]{"hall", "gall", "synonym"}));
		words.Add(new List<string>(new string[]{"mall", "small", "synonym"}));
		words.Add(new List<string>(new string[]{"install", "gall", "synonym"}));
		words.Add(new List<string>(new string[]{"dam", "cam", "synonym"}));
		words.Add(new List<string>(new string[]{"dram", "exam", "synonym"}));
		words.Add(new List<string>(new string[]{"gram", "ham", "synonym"}));
		words.Add(new List<string>(new string[]{"yam", "wham", "synonym"}));
		words.Add(new List<string>(new string[]{"tame", "same", "synonym"}));
		words.Add(new List<string>(new string[]{"name", "lame", "synonym"}));
		words.Add(new List<string>(new string[]{"ban", "bran", "synonym"}));
		words.Add(new List<string>(new string[]{"frame", "fame", "synonym"}));
		words.Add(new List<string>(new string[]{"blame", "game", "synonym"}));
		words.Add(new List<string>(new string[]{"fan", "Dan", "synonym"}));
		words.Add(new List<string>(new string[]{"scan", "van", "synonym"}));
		words.Add(new List<string>(new string[]{"tan", "Japan", "synonym"}));
		words.Add(new List<string>(new string[]{"bank", "blank", "synonym"}));
		words.Add(new List<string>(new string[]{"pecan", "ran", "synonym"}));
		words.Add(new List<string>(new string[]{"yank", "thank", "synonym"}));
		words.Add(new List<string>(new string[]{"shrank", "frank", "synonym"}));
		words.Add(new List<string>(new string[]{"Hank", "drank", "synonym"}));
		words.Add(new List<string>(new string[]{"tank", "rank", "synonym"}));
		words.Add(new List<string>(new string[]{"craze", "fad", "synonym"}));
		words.Add(new List<string>(new string[]{"clap", "flap", "synonym"}));
		words.Add(new List<string>(new string[]{"nap", "map", "synonym"}));
		words.Add(new List<string>(new string[]{"rap", "snap", "synonym"}));
		words.Add(new List<string>(new string[]{"trap", "yap", "synonym"}));
		words.Add(new List<string>(new string[]{"wrap", "zap", "synonym"}));
		words.Add(new List<string>(new string[]{"afar", "bar", "synonym"}));
		words.Add(new List<string>(new string[]{"car", "czar", "synonym"}));
		words.Add(new List<string>(new string[]{"far", "gar", "synonym"}));
		words.Add(new List<string>(new string[]{"guitar", "jar", "synonym"}));
		words.Add(new List<string>(new string[]{"mar", "par", "synonym"}));
		words.Add(new List<string>(new string[]{"scar", "star", "synonym"}));
		words.Add(new List<string>(new string[]{"spar", "tar", "synonym"}));
		words.Add(new List<string>(new string[]{"ash", "bash", "synonym"}));
		words.Add(new List<string>(new string[]{"brash", "cash", "synonym"}));
		words.Add(new List<string>(new string[]{"clash", "crash", "synonym"}));
		words.Add(new List<string>(new string[]{"gash", "flash", "synonym"}));
		words.Add(new List<string>(new string[]{"mash", "rash", "synonym"}));
		words.Add(new List<string>(new string[]{"stash", "splash", "synonym"}));
		words.Add(new List<string>(new string[]{"thrash", "trash", "synonym"}));
		words.Add(new List<string>(new string[]{"dash", "slash", "synonym"}));
		words.Add(new List<string>(new string[]{"that", "brat", "synonym"}));
		words.Add(new List<string>(new string[]{"cat", "fat", "synonym"}));
		words.Add(new List<string>(new string[]{"flat", "hat", "synonym"}));
		words.Add(new List<string>(new string[]{"ate", "crate", "synonym"}));
		words.Add(new List<string>(new string[]{"date", "debate", "synonym"}));
		words.Add(new List<string>(new string[]{"fate", "gate", "synonym"}));
		words.Add(new List<string>(new string[]{"grate", "late", "synonym"}));
		words.Add(new List<string>(new string[]{"state", "rate", "synonym"}));
		words.Add(new List<string>(new string[]{"plate", "mate", "synonym"}));
		words.Add(new List<string>(new string[]{"jaw", "saw", "synonym"}));
		words.Add(new List<string>(new string[]{"straw", "thaw", "synonym"}));
		words.Add(new List<string>(new string[]{"paw", "draw", "synonym"}));
		words.Add(new List<string>(new string[]{"away", "bay", "synonym"}));
		words.Add(new List<string>(new string[]{"bray", "clay", "synonym"}));
		words.Add(new List<string>(new string[]{"day", "decay", "synonym"}));
		words.Add(new List<string>(new string[]{"display", "gray", "synonym"}));
		words.Add(new List<string>(new string[]{"hay", "may", "synonym"}));
		words.Add(new List<string>(new string[]{"nay", "okay", "synonym"}));
		words.Add(new List<string>(new string[]{"pay", "play", "synonym"}));
		words.Add(new List<string>(new string[]{"pray", "relay", "synonym"}));
		words.Add(new List<string>(new string[]{"replay", "say", "synonym"}));
		words.Add(new List<string>(new string[]{"slay", "spray", "synonym"}));
		words.Add(new List<string>(new string[]{"they", "today", "synonym"}));
		words.Add(new List<string>(new string[]{"beat", "cheat", "synonym"}));
		words.Add(new List<string>(new string[]{"greet", "heat", "synonym"}));
		words.Add(new List<string>(new string[]{"meat", "neat", "synonym"}));
		words.Add(new List<string>(new string[]{"seat", "peat", "synonym"}));
		words.Add(new List<string>(new string[]{"treat", "wheat", "synonym"}));
		words.Add(new List<string>(new string[]{"steel", "wheel", "synonym"}));
		words.Add(new List<string>(new string[]{"feel", "eel", "synonym"}));
		words.Add(new List<string>(new string[]{"heel", "keel", "synonym"}));
		words.Add(new List<string>(new string[]{"kneel", "peel", "synonym"}));
		words.Add(new List<string>(new string[]{"beep", "deep", "synonym"}));
		words.Add(new List<string>(new string[]{"jeep", "creep", "synonym"}));
		words.Add(new List<string>(new string[]{"keep", "seep", "synonym"}));
		words.Add(new List<string>(new string[]{"weep", "sheep", "synonym"}));
		words.Add(new List<string>(new string[]{"sleep", "sweep", "synonym"}));
		words.Add(new List<string>(new string[]{"cell", "bell", "synonym"}));
		words.Add(new List<string>(new string[]{"dell", "fell", "synonym"}));
		words.Add(new List<string>(new string[]{"spell", "shell", "synonym"}));
		words.Add(new List<string>(new string[]{"swell", "smell", "synonym"}));
		words.Add(new List<string>(new string[]{"beet", "tweet", "synonym"}));
		words.Add(new List<string>(new string[]{"feet", "fleet", "synonym"}));
		words.Add(new List<string>(new string[]{"greet", "meet", "synonym"}));
		words.Add(new List<string>(new string[]{"street", "sweet", "synonym"}));
		words.Add(new List<string>(new string[]{"ten", "pen", "synonym"}));
		words.Add(new List<string>(new string[]{"rent", "lent", "synonym"}));
		words.Add(new List<string>(new string[]{"tent", "scent", "synonym"}));
		words.Add(new List<string>(new string[]{"spent", "vent", "synonym"}));
		words.Add(new List<string>(new string[]{"went", "accent", "synonym"}));
		words.Add(new List<string>(new string[]{"vest", "zest", "synonym"}));
		words.Add(new List<string>(new string[]{"quest", "unrest", "synonym"}));
		words.Add(new List<string>(new string[]{"bunk", "chunk", "synonym"}));
		words.Add(new List<string>(new string[]{"funk", "hunk", "synonym"}));
		words.Add(new List<string>(new string[]{"punk", "trunk", "synonym"}));
		words.Add(new List<string>(new string[]{"bun", "fun", "synonym"}));
		words.Add(new List<string>(new string[]{"sun", "nun", "synonym"}));
		words.Add(new List<string>(new string[]{"trump", "jump", "synonym"}));
		words.Add(new List<string>(new string[]{"grump", "dump", "synonym"}));
		words.Add(new List<string>(new string[]{"bug", "hug", "synonym"}));
		words.Add(new List<string>(new string[]{"mug", "tug", "synonym"}));
		words.Add(new List<string>(new string[]{"truck", "yuck", "synonym"}));
		words.Add(new List<string>(new string[]{"pout", "out", "synonym"}));
		words.Add(new List<string>(new string[]{"forgot", "knot", "synonym"}));
		words.Add(new List<string>(new string[]{"house", "louse", "synonym"}));
		words.Add(new List<string>(new string[]{"would", "could", "synonym"}));
		words.Add(new List<string>(new string[]{"sore", "pore", "synonym"}));
		words.Add(new List<string>(new string[]{"more", "chore", "synonym"}));
		words.Add(new List<string>(new string[]{"mouse", "spouse", "synonym"}));
		words.Add(new List<string>(new string[]{"born", "corn", "synonym"}));
		words.Add(new List<string>(new string[]{"scorn", "morn", "synonym"}));
		words.Add(new List<string>(new string[]{"thorn", "shorn", "synonym"}));
		words.Add(new List<string>(new string[]{"worn", "torn", "synonym"}));
		// From this entry on, the tag is "Antonym" with a capital A, matched only by the Antonym
		// handler's exact comparison.
		words.Add(new List<string>(new string[]{"afar", "czar", "Antonym"}));
		words.Add(new List<string>(new string[]{"indict", "infict", "Antonym"}));
		words.Add(new List<string>(new string[]{"simply", "imply", "Antonym"}));
		words.Add(new List<string>(new string[]{"ache", "attache", "Antonym"}));
		words.Add(new List<string>(new string[]{"nacred", "sacred", "Antonym"}));
		words.Add(new List<string>(new string[]{"ad", "wad", "Antonym"}));
		words.Add(new List<string>(new string[]{"addle", "waddle", "Antonym"}));
		words.Add(new List<string>(new string[]{"adios", "radios", "Antonym"}));
		words.Add(new List<string>(new string[]{"adjourn", "mourn", "Antonym"}));
		words.Add(new List<string>(new string[]{"adobe", "probe", "Antonym"}));
		words.Add(new List<string>(new string[]{"aft", "waft", "Antonym"}));
		words.Add(new List<string>(new string[]{"again", "attain", "Antonym"}));
		words.Add(new List<string>(new string[]{"ago", "sago", "Antonym"}));
		words.Add(new List<string>(new string[]{"ague", "plague", "Antonym"}));
		words.Add(new List<string>(new string[]{"aid", "said", "Antonym"}));
		words.Add(new List<string>(new string[]{"alas", "galas", "Antonym"}));
		words.Add(new List<string>(new string[]{"alf", "half", "Antonym"}));
		words.Add(new List<string>(new string[]{"alibis", "ibis", "Antonym"}));
		words.Add(new List<string>(new string[]{"all", "shall", "Antonym"}));
		words.Add(new List<string>(new string[]{"allot", "ballot", "Antonym"}));
		words.Add(new List<string>(new string[]{"allow", "wallow", "Antonym"}));
		words.Add(new List<string>(new string[]{"allower", "wallflower", "Antonym"}));
		words.Add(new List<string>(new string[]{"ally", "tally", "Antonym"}));
		words.Add(new List<string>(new string[]{"almoner", "salmoner", "Antonym"}));
		words.Add(new List<string>(new string[]{"along", "among", "Antonym"}));
		words.Add(new List<string>(new string[]{"amber", "chamber", "Antonym"}));
		words.Add(new List<string>(new string[]{"amen", "stamen", "Antonym"}));
		words.Add(new List<string>(new string[]{"Amish", "famish", "Antonym"}));
		words.Add(new List<string>(new string[]{"amuses", "anuses", "Antonym"}));
		words.Add(new List<string>(new string[]{"an", "wan", "Antonym"}));
		words.Add(new List<string>(new string[]{"anarchy", "starchy", "Antonym"}));
		words.Add(new List<string>(new string[]{"and", "wand", "Antonym"}));
		words.Add(new List<string>(new string[]{"anger", "danger", "Antonym"}));
		words.Add(new List<string>(new string[]{"anise", "arise", "Antonym"}));
		words.Add(new List<string>(new string[]{"anon", "canon", "Antonym"}));
		words.Add(new List<string>(new string[]{"want", "ant", "Antonym"}));
		words.Add(new List<string>(new string[]{"wanted", "canted", "Antonym"}));
		words.Add(new List<string>(new string[]{"zany", "any", "Antonym"}));
		words.Add(new List<string>(new string[]{"Apaches", "attaches", "Antonym"}));
		words.Add(new List<string>(new string[]{"apprentice", "entice", "Antonym"}));
		words.Add(new List<string>(new string[]{"apparatus", "asparagus", "Antonym"}));
		words.Add(new List<string>(new string[]{"arch", "monarch", "Antonym"}));
		words.Add(new List<string>(new string[]{"are", "bare", "Antonym"}));
		words.Add(new List<string>(new string[]{"argon", "jargon", "Antonym"}));
		words.Add(new List<string>(new string[]{"Arkansas", "Kansas", "Antonym"}));
		words.Add(new List<string>(new string[]{"arm", "warm", "Antonym"}));
		words.Add(new List<string>(new string[]{"arrant", "warrant", "Antonym"}));
		words.Add(new List<string>(new string[]{"gas", "was", "Antonym"}));
		words.Add(new List<string>(new string[]{"ascent", "nascent", "Antonym"}));
		words.Add(new List<string>(new string[]{"ash", "wash", "Antonym"}));
		words.Add(new List<string>(new string[]{"asp", "wasp", "Antonym"}));
		words.Add(new List<string>(new string[]{"wassail", "assail", "Antonym"}));
		words.Add(new List<string>(new string[]{"assist", "bassist", "Antonym"}));
		words.Add(new List<string>(new string[]{"aster", "waster", "Antonym"}));
		words.Add(new List<string>(new string[]{"astern", "pastern", "Antonym"}));
		words.Add(new List<string>(new string[]{"at", "swat", "Antonym"}));
		words.Add(new List<string>(new string[]{"athlete", "machete", "Antonym"}));
		words.Add(new List<string>(new string[]{"attest", "fattest", "Antonym"}));
		words.Add(new List<string>(new string[]{"aunt", "gaunt", "Antonym"}));
		words.Add(new List<string>(new string[]{"avalanche", "Comanche", "Antonym"}));
		words.Add(new List<string>(new string[]{"avenge", "scavenge", "Antonym"}));
		words.Add(new List<string>(new string[]{"aver", "saver", "Antonym"}));
		words.Add(new List<string>(new string[]{"avid", "David", "Antonym"}));
		words.Add(new List<string>(new string[]{"avine", "ravine", "Antonym"}));
		words.Add(new List<string>(new string[]{"award", "awkward", "Antonym"}));
		words.Add(new List<string>(new string[]{"axes", "taxes", "Antonym"}));
		words.Add(new List<string>(new string[]{"taxis", "axis", "Antonym"}));
		words.Add(new List<string>(new string[]{"Babel", "label", "Antonym"}));
		words.Add(new List<string>(new string[]{"backward", "backyard", "Antonym"}));
		words.Add(new List<string>(new string[]{"baffle", "waffle", "Antonym"}));
		words.Add(new List<string>(new string[]{"bagged", "ragged", "Antonym"}));
		words.Add(new List<string>(new string[]{"balcony", "balony", "Antonym"}));
		words.Add(new List<string>(new string[]{"ballet", "wallet", "Antonym"}));
		words.Add(new List<string>(new string[]{"baked", "naked", "Antonym"}));
		words.Add(new List<string>(new string[]{"banged", "ranged", "Antonym"}));
		words.Add(new List<string>(new string[]{"banish", "Danish", "Antonym"}));
		words.Add(new List<string>(new string[]{"bouquet", "banquet", "Antonym"}));
		words.Add(new List<string>(new string[]{"barn", "warn", "Antonym"}));
		words.Add(new List<string>(new string[]{"quarrel", "barrel", "Antonym"}));
		words.Add(new List<string>(new string[]{"barren", "warren", "Antonym"}));
		words.Add(new List<string>(new string[]{"laser", "baser", "Antonym"}));
		words.Add(new List<string>(new string[]{"bases", "gases", "Antonym"}));
		words.Add(new List<string>(new string[]{"batch", "watch", "Antonym"}));
		words.Add(new List<string>(new string[]{"bath", "swath", "Antonym"}));
		words.Add(new List<string>(new string[]{"bathed", "pathed", "Antonym"}));
		words.Add(new List<string>(new string[]{"bather", "father", "Antonym"}));
		words.Add(new List<string>(new string[]{"battle", "wattle", "Antonym"}));
		words.Add(new List<string>(new string[]{"bead", "dead", "Antonym"}));
		words.Add(new List<string>(new string[]{"beady", "ready", "Antonym"}));
		words.Add(new List<string>(new string[]{"beak", "break", "Antonym"}));
		words.Add(new List<string>(new string[]{"bear", "hear", "Antonym"}));
		words.Add(new List<string>(new string[]{"beard", "heard", "Antonym"}));
		words.Add(new List<string>(new string[]{"beat", "great", "Antonym"}));
		words.Add(new List<string>(new string[]{"beating", "creating", "Antonym"}));
		words.Add(new List<string>(new string[]{"became", "sesame", "Antonym"}));
		words.Add(new List<string>(new string[]{"been", "seen", "Antonym"}));
		words.Add(new List<string>(new string[]{"began", "Megan", "Antonym"}));
		words.Add(new List<string>(new string[]{"vegan", "Megan", "Antonym"}));
		words.Add(new List<string>(new string[]{"biased", "liased", "Antonym"}));
		words.Add(new List<string>(new string[]{"crier", "bier", "Antonym"}));
		words.Add(new List<string>(new string[]{"binder", "hinder", "Antonym"}));
		words.Add(new List<string>(new string[]{"bosses", "posses", "Antonym"}));
		words.Add(new List<string>(new string[]{"gone", "one", "Antonym"}));
		words.Add(new List<string>(new string[]{"bomb", "comb", "Antonym"}));
		words.Add(new List<string>(new string[]{"bolder", "solder", "Antonym"}));
		words.Add(new List<string>(new string[]{"Boise", "noise", "Antonym"}));
		words.Add(new List<string>(new string[]{"doing", "boing", "Antonym"}));
		words.Add(new List<string>(new string[]{"boat", "Croat", "Antonym"}));
		words.Add(new List<string>(new string[]{"bluest", "guest", "Antonym"}));
		words.Add(new List<string>(new string[]{"blown", "brown", "Antonym"}));
		words.Add(new List<string>(new string[]{"good", "food", "Antonym"}));
		words.Add(new List<string>(new string[]{"biter", "liter", "Antonym"}));
		words.Add(new List<string>(new string[]{"risque", "bisque", "Antonym"}));
		words.Add(new List<string>(new string[]{"bison", "prison", "Antonym"}));
		words.Add(new List<string>(new string[]{"binged", "ringed", "Antonym"}));
		words.Add(new List<string>(new string[]{"bio", "trio", "Antonym"}));
		words.Add(new List<string>(new string[]{"workable", "worktable", "Antonym"}));
		words.Add(new List<string>(new string[]{"vehicle", "vesicle", "Antonym"}));
		words.Add(new List<string>(new string[]{"unfit", "unit", "Antonym"}));
		words.Add(new List<string>(new string[]{"unary", "unwary", "Antonym"}));
		words.Add(new List<string>(new string[]{"unable", "usable", "Antonym"}));
		words.Add(new List<string>(new string[]{"tunable", "unable", "Antonym"}));
		words.Add(new List<string>(new string[]{"tricked", "wicked", "Antonym"}));
		words.Add(new List<string>(new string[]{"Tigris", "verdigris", "Antonym"}));
		words.Add(new List<string>(new string[]{"thou", "you", "Antonym"}));
		words.Add(new List<string>(new string[]{"tenon", "xenon", "Antonym"}));
		words.Add(new List<string>(new string[]{"tagine", "tagline", "Antonym"}));
		words.Add(new List<string>(new string[]{"sword", "word", "Antonym"}));
		words.Add(new List<string>(new string[]{"sunless", "unless", "Antonym"}));
		words.Add(new List<string>(new string[]{"stingy", "stringy", "Antonym"}));
		words.Add(new List<string>(new string[]{"stein", "vein", "Antonym"}));
		words.Add(new List<string>(new string[]{"squalid", "valid", "Antonym"}));
		words.Add(new List<string>(new string[]{"south", "youth", "Antonym"}));
		words.Add(new List<string>(new string[]{"soprano", "volcano", "Antonym"}));
		words.Add(new List<string>(new string[]{"solves", "wolves", "Antonym"}));
		words.Add(new List<string>(new string[]{"snuggest", "suggest", "Antonym"}));
		words.Add(new List<string>(new string[]{"Simon", "Timon", "Antonym"}));
		words.Add(new List<string>(new string[]{"sea", "yea", "Antonym"}));
		words.Add(new List<string>(new string[]{"scholar", "solar", "Antonym"}));
		words.Add(new List<string>(new string[]{"scarf", "wharf", "Antonym"}));
		words.Add(new List<string>(new string[]{"sauerkraut", "taut", "Antonym"}));
		words.Add(new List<string>(new string[]{"salve", "valve", "Antonym"}));
		words.Add(new List<string>(new string[]{"ringed", "tinged", "Antonym"}));
		words.Add(new List<string>(new string[]{"remind", "rescind", "Antonym"}));
		words.Add(new List<string>(new string[]{"relish", "delish", "Antonym"}));
		words.Add(new List<string>(new string[]{"reglue", "rescue", "Antonym"}));
		words.Add(new List<string>(new string[]{"resister", "register", "Antonym"}));
		words.Add(new List<string>(new string[]{"regime", "retime", "Antonym"}));
		words.Add(new List<string>(new string[]{"regard", "reward", "Antonym"}));
		words.Add(new List<string>(new string[]{"recent", "relent", "Antonym"}));
		words.Add(new List<string>(new string[]{"rebus", "zebus", "Antonym"}));
		words.Add(new List<string>(new string[]{"quite", "suite", "Antonym"}));
		words.Add(new List<string>(new string[]{"quintuple", "scruple", "Antonym"}));
		words.Add(new List<string>(new string[]{"quart", "Stuart", "Antonym"}));
		words.Add(new List<string>(new string[]{"quant", "truant", "Antonym"}));
		words.Add(new List<string>(new string[]{"qualifies", "qualities", "Antonym"}));
		words.Add(new List<string>(new string[]{"pusher", "usher", "Antonym"}));
		words.Add(new List<string>(new string[]{"punish", "runish", "Antonym"}));
		words.Add(new List<string>(new string[]{"process", "profess", "Antonym"}));
		words.Add(new List<string>(new string[]{"prestige", "vestige", "Antonym"}));
		words.Add(new List<string>(new string[]{"presence", "pretence", "Antonym"}));
		words.Add(new List<string>(new string[]{"preclude", "prelude", "Antonym"}));
		words.Add(new List<string>(new string[]{"ponder", "wonder", "Antonym"}));
		words.Add(new List<string>(new string[]{"pollen", "swollen", "Antonym"}));
		words.Add(new List<string>(new string[]{"player", "prayer", "Antonym"}));
		words.Add(new List<string>(new string[]{"phenom", "venom", "Antonym"}));
		words.Add(new List<string>(new string[]{"petty", "pretty", "Antonym"}));
		words.Add(new List<string>(new string[]{"north", "worth", "Antonym"}));
		words.Add(new List<string>(new string[]{"medial", "redial", "Antonym"}));
		words.Add(new List<string>(new string[]{"model", "yodel", "Antonym"}));
		words.Add(new List<string>(new string[]{"naive", "waive", "Antonym"}));
		words.Add(new List<string>(new string[]{"nation", "ration", "Antonym"}));
		words.Add(new List<string>(new string[]{"mature", "nature", "Antonym"}));
		words.Add(new List<string>(new string[]{"lousy", "mousy", "Antonym"}));
		words.Add(new List<string>(new string[]{"lost", "post", "Antonym"}));
		words.Add(new List<string>(new string[]{"lorry", "sorry", "Antonym"}));
		words.Add(new List<string>(new string[]{"longed", "sponged", "Antonym"}));
		words.Add(new List<string>(new string[]{"liven", "given", "Antonym"}));
		words.Add(new List<string>(new string[]{"lint", "pint", "Antonym"}));
		words.Add(new List<string>(new string[]{"legate", "negate", "Antonym"}));
		words.Add(new List<string>(new string[]{"later", "water", "Antonym"}));
		words.Add(new List<string>(new string[]{"latent", "patent", "Antonym"}));
		words.Add(new List<string>(new string[]{"latte", "matte", "Antonym"}));
		words.Add(new List<string>(new string[]{"kosher", "posher", "Antonym"}));
		words.Add(new List<string>(new string[]{"kindly", "spindly", "Antonym"}));
		words.Add(new List<string>(new string[]{"kind", "wind", "Antonym"}));
		words.Add(new List<string>(new string[]{"kilo", "silo", "Antonym"}));
		// This pair repeats an earlier entry. It still gets its own index and its own "spScore"
		// key, so each copy must be answered for its own key to hold 5.
		words.Add(new List<string>(new string[]{"longed", "sponged", "Antonym"}));
		words.Add(new List<string>(new string[]{"intel", "lintel", "Antonym"}));
		words.Add(new List<string>(new string[]{"lint", "pint", "Antonym"}));
		words.Add(new List<string>(new string[]{"isled", "misled", "Antonym"}));
		words.Add(new List<string>(new string[]{"irate", "pirate", "Antonym"}));
		words.Add(new List<string>(new string[]{"intuit", "Inuit", "Antonym"}));
		// After the last Add, words.Count equals the number of Add calls, and both score loops and
		// the random draw in create range over that count.
		words.Add(new List<string>(new string[]{"innate", "pinnate", "Antonym"}));
	}
}
