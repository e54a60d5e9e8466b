/*
 * Runs a two-choice quiz in which a random second string from one pair in words is shown on
 * picWord, and the two buttons show first strings, one from that pair and one from another random
 * pair. Main fills words, and Start turns the pair count into a maximum score before calling
 * create. create sums per-pair scores stored in PlayerPrefs under keys of the form "spScore" plus
 * the index, picks an unfinished pair, lays out the buttons and score text, and records its picks
 * in public fields. reset, replay, quit and rate are separate actions that wipe stored progress,
 * reload the scene, exit, or open a store page.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class wordsPics : MonoBehaviour
{
    /// <summary>
    /// The two answer buttons; create writes into the first Text component found on each or on its
    /// children, so each needs one.
    /// </summary>
    public GameObject button1;

    public GameObject button2;

    /// <summary>
    /// Receives the second string of the chosen pair; create looks up its Text with
    /// GetComponentInChildren.
    /// </summary>
    public GameObject picWord;

    public Texture[] Sprites = new Texture[50];

    public GameObject pic;

    /// <summary>
    /// Must carry a Text component directly, because create uses GetComponent rather than the
    /// children search used for the buttons.
    /// </summary>
    public GameObject score;

    /// <summary>
    /// Set by create to 0 or 1 to record which button got the chosen pair's first string: 0 means
    /// button1, 1 means button2.
    /// </summary>
    public int number = 0;

    public int number2 = 0;

    [NonSerialized]
    public static int word = 0;

    /// <summary>
    /// Static, so it is shared by every instance and keeps its value across scene reloads; create
    /// overwrites it from PlayerPrefs each time it runs.
    /// </summary>
    [NonSerialized]
    public static int playerScore = 0;

    /// <summary>
    /// Copy of the chosen pair index left on the component after create returns.
    /// </summary>
    public int globalNumber = 0;

    /// <summary>
    /// Set to 1 once Start has shown finalSuccess, so that a later explicit call to Start does not
    /// activate it again.
    /// </summary>
    public int monkey = 0;

    public GameObject finalSuccess;

    /// <summary>
    /// Each inner list is read at index 0 for button text and index 1 for picWord, so every entry
    /// needs at least two strings. A pair's position is also its PlayerPrefs key suffix.
    /// </summary>
    public List<List<string>> words = new List<List<string>>();

    /// <summary>
    /// Highest possible score, five points per pair; with 10 pairs it is 50. It is only set in
    /// Start, so create shows 0 as the maximum if it runs before Start.
    /// </summary>
    private int total = 0;

    /// <summary>
    /// Index of the pair currently being asked, chosen by create.
    /// </summary>
    public int numberz = 0;

    public virtual void Start()
    {
        // Reads words.Count at this moment, so words must already be filled; an empty list gives a
        // total of 0.
        total = words.Count * 5;
        // create runs first so that playerScore holds the summed stored scores before the
        // completion check below.
        create();
        // The completion panel appears only when the stored scores reach or exceed the total, for
        // example 50 of 50 with 10 pairs.
        if (playerScore >= total && monkey == 0)
        {
            finalSuccess.SetActive(true);
            monkey = 1;
        }
    }

    public virtual void create()
    {
        // Reset before summing, because the static value survives from earlier scenes and would
        // otherwise be added to.
        playerScore = 0;
        for (int i = 0; i < words.Count; i++)
        {
            // PlayerPrefs.GetInt returns 0 for a key that was never set, so pairs never scored
            // count as zero; with stored values 5, 3 and nothing, the sum is 8.
            playerScore += PlayerPrefs.GetInt("spScore"+i);
        }
        // Unity's integer Random.Range excludes its upper bound, so this yields 0 to Count minus
        // 1. An empty words list gives 0, and the indexing below then throws.
        numberz = UnityEngine.Random.Range(0, words.Count);
        // The search for an unfinished pair is skipped once the sum equals the total; in that case
        // the first random draw is kept even if it is finished.
        if (playerScore != total)
        {
            // Redraws while the drawn pair has exactly 5 stored points, so a pair with 4 can still
            // be asked. The loop stops at the first draw whose stored score differs from 5.
            while (PlayerPrefs.GetInt("spScore"+numberz) == 5)
            {
                numberz = UnityEngine.Random.Range(0, words.Count);
                if (playerScore >= total)
                {
                    break;
                }
            }
        }
        
        globalNumber = numberz;
        // Decides which button gets the matching string: 0 places it on button1, 1 on button2.
        number = UnityEngine.Random.Range(0, 2);
        int wordGuess = 0;
        int wordGuess2 = 0;
        // Drawn from the whole list with no exclusion, so it can be the same index as numberz or a
        // finished pair.
        int otherNumber = UnityEngine.Random.Range(0, words.Count);
        Debug.Log(number);
        if (number == 0)
        {
            wordGuess = numberz;
            wordGuess2 = otherNumber;
        }

        // Example: numberz 4, otherNumber 9 and number 1 put words[9][0] on button1 and
        // words[4][0] on button2, while picWord shows words[4][1].
        if (number == 1)
        {
            wordGuess2 = numberz;
            wordGuess = otherNumber;
        }

        // The empty-string prefix turns the value into a string; these lines throw if a button or
        // picWord has no Text in itself or its children.
        button1.GetComponentInChildren<Text>().text = "" + words[wordGuess][0];
        button2.GetComponentInChildren<Text>().text = "" + words[wordGuess2][0];
        picWord.GetComponentInChildren<Text>().text = "" + words[numberz][1];
        
        // Shows the summed stored points against the total, for example "Your Score: 12 / 50".
        score.GetComponent<Text>().text = "Your Score: " + playerScore + " / " + total;
    }

    public virtual void rate()
    {
        // Opens a fixed store address in the platform's default handler; it touches no game state.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.DraviVex.WorldCapitals");
    }

    public virtual void reset()
    {
        // Clears every PlayerPrefs key, not only the spScore entries, so any other saved settings
        // are lost too.
        PlayerPrefs.DeleteAll();
        // Reloading the scene runs Start and create again, which now read zero for every pair.
        replay();
    }

    public virtual void quit()
    {
        // Application.Quit has no effect in the editor; in a built player it closes the
        // application.
        Application.Quit();
    }

    public virtual void replay()
    {
        // Reloads the active scene by its build index, which rebuilds this component with its
        // fields at their initial values, while static playerScore survives until create resets
        // it.
        Application.LoadLevel(Application.loadedLevel);
    }

    /// <summary>
    /// Appends pairs to words without clearing it first, so a second call duplicates every entry
    /// and doubles the total computed in Start.
    /// </summary>
    public virtual void Main()
    {
        // Order is significant: a pair's position becomes the suffix of its PlayerPrefs score key,
        // so inserting, removing or reordering entries attaches stored scores to different pairs.
        this.words.Add(new List<string> { "Afghanistan", "Kabul" });
        this.words.Add(new List<string> { "Albania", "Tirana" });
        this.words.Add(new List<string> { "Algeria", "Algiers" });
        this.words.Add(new List<string> { "Andorra", "Andorra la Vella" });
        this.words.Add(new List<string> { "Angola", "Luanda" });
        this.words.Add(new List<string> { "Antigua and Barbuda", "Saint John's" });
        this.words.Add(new List<string> { "Argentina", "Buenos Aires" });
        this.words.Add(new List<string> { "Armenia", "Yerevan" });
        this.words.Add(new List<string> { "Australia", "Canberra" });
        this.words.Add(new List<string> { "Austria", "Vienna" });
        this.words.Add(new List<string> { "Azerbaijan", "Baku" });
        this.words.Add(new List<string> { "Bahamas", "Nassau" });
        this.words.Add(new List<string> { "Bahrain", "Manama" });
        this.words.Add(new List<string> { "Bangladesh", "Dhaka" });
        this.words.Add(new List<string> { "Barbados", "Bridgetown" });
        this.words.Add(new List<string> { "Belarus", "Minsk" });
        this.words.Add(new List<string> { "Belgium", "Brussels" });
        this.words.Add(new List<string> { "Belize", "Belmopan" });
        this.words.Add(new List<string> { "Benin", "Porto-Novo" });
        this.words.Add(new List<string> { "Bhutan", "Thimphu" });
        this.words.Add(new List<string> { "Bolivia", "La Paz" });
        this.words.Add(new List<string> { "Bosnia", "Sarajevo" });
        this.words.Add(new List<string> { "Botswana", "Gaborone" });
        this.words.Add(new List<string> { "Brazil", "Brasilia" });
        this.words.Add(new List<string> { "Brunei", "Bandar Seri Begawan" });
        this.words.Add(new List<string> { "Bulgaria", "Sofia" });
        this.words.Add(new List<string> { "Burkina Faso", "Ouagadougou" });
        this.words.Add(new List<string> { "Burundi", "Bujumbura" });
        this.words.Add(new List<string> { "Cambodia", "Phnom Penh" });
        this.words.Add(new List<string> { "Cameroon", "Yaounde" });
        this.words.Add(new List<string> { "Canada", "Ottawa" });
        this.words.Add(new List<string> { "Cape Verde", "Praia" });
        this.words.Add(new List<string> { "Central African Republic", "Bangui" });
        this.words.Add(new List<string> { "Chad", "N'Djamena" });
        this.words.Add(new List<string> { "Chile", "Santiago" });
        this.words.Add(new List<string> { "China", "Beijing" });
        this.words.Add(new List<string> { "Colombia", "Bogota" });
        this.words.Add(new List<string> { "Comoros", "Moroni" });
        this.words.Add(new List<string> { "Congo, Republic of the", "Brazzaville" });
        this.words.Add(new List<string> { "Congo, Democratic Republic of the", "Kinshasa" });
        this.words.Add(new List<string> { "Costa Rica", "San Jose" });
        this.words.Add(new List<string> { "Cote d'Ivoire", "Yamoussoukro" });
        this.words.Add(new List<string> { "Croatia", "Zagreb" });
        this.words.Add(new List<string> { "Cuba", "Havana" });
        this.words.Add(new List<string> { "Cyprus", "Nicosia" });
        this.words.Add(new List<string> { "Czech Republic", "Prague" });
        this.words.Add(new List<string> { "Denmark", "Copenhagen" });
        this.words.Add(new List<string> { "Djibouti", "Djibouti" });
        this.words.Add(new List<string> { "Dominica", "Roseau" });
        this.words.Add(new List<string> { "Dominican Republic", "Santo Domingo" });
        this.words.Add(new List<string> { "East Timor", "Dili" });
        this.words.Add(new List<string> { "Ecuador", "Quito" });
        this.words.Add(new List<string> { "Egypt", "Cairo" });
        this.words.Add(new List<string> { "El Salvador", "San Salvador" });
        this.words.Add(new List<string> { "Equatorial Guinea", "Malabo" });
        this.words.Add(new List<string> { "Eritrea", "Asmara" });
        this.words.Add(new List<string> { "Estonia", "Tallinn" });
        this.words.Add(new List<string> { "Ethiopia", "Addis Ababa" });
        this.words.Add(new List<string> { "Fiji", "Suva" });
        this.words.Add(new List<string> { "Finland", "Helsinki" });
        this.words.Add(new List<string> { "France", "Paris" });
        this.words.Add(new List<string> { "Gabon", "Libreville" });
        this.words.Add(new List<string> { "The Gambia", "Banjul" });
        this.words.Add(new List<string> { "Georgia", "Tbilisi" });
        this.words.Add(new List<string> { "Germany", "Berlin" });
        this.words.Add(new List<string> { "Ghana", "Accra" });
        this.words.Add(new List<string> { "Greece", "Athens" });
        this.words.Add(new List<string> { "Grenada", "Saint George's" });
        this.words.Add(new List<string> { "Guatemala", "Guatemala City" });
        this.words.Add(new List<string> { "Guinea", "Conakry" });
        this.words.Add(new List<string> { "Guinea-Bissau", "Bissau" });
        this.words.Add(new List<string> { "Guyana", "Georgetown" });
        this.words.Add(new List<string> { "Haiti", "Port-au-Prince" });
        this.words.Add(new List<string> { "Honduras", "Tegucigalpa" });
        this.words.Add(new List<string> { "Hungary", "Budapest" });
        this.words.Add(new List<string> { "Iceland", "Reykjavik" });
        this.words.Add(new List<string> { "India", "New Delhi" });
        this.words.Add(new List<string> { "Indonesia", "Jakarta" });
        this.words.Add(new List<string> { "Iran", "Tehran" });
        this.words.Add(new List<string> { "Iraq", "Baghdad" });
        this.words.Add(new List<string> { "Ireland", "Dublin" });
        this.words.Add(new List<string> { "Israel", "Jerusalem" });
        this.words.Add(new List<string> { "Italy", "Rome" });
        this.words.Add(new List<string> { "Jamaica", "Kingston" });
        this.words.Add(new List<string> { "Japan", "Tokyo" });
        this.words.Add(new List<string> { "Jordan", "Amman" });
        this.words.Add(new List<string> { "Kazakhstan", "Astana" });
        this.words.Add(new List<string> { "Kenya", "Nairobi" });
        this.words.Add(new List<string> { "Kiribati", "Tarawa Atoll" });
        this.words.Add(new List<string> { "Korea, North", "Pyongyang" });
        this.words.Add(new List<string> { "Korea, South", "Seoul" });
        this.words.Add(new List<string> { "Kosovo", "Pristina" });
        this.words.Add(new List<string> { "Kuwait", "Kuwait City" });
        this.words.Add(new List<string> { "Kyrgyzstan", "Bishkek" });
        this.words.Add(new List<string> { "Laos", "Vientiane" });
        this.words.Add(new List<string> { "Latvia", "Riga" });
        this.words.Add(new List<string> { "Lebanon", "Beirut" });
        this.words.Add(new List<string> { "Lesotho", "Maseru" });
        this.words.Add(new List<string> { "Liberia", "Monrovia" });
        this.words.Add(new List<string> { "Libya", "Tripoli" });
        this.words.Add(new List<string> { "Liechtenstein", "Vaduz" });
        this.words.Add(new List<string> { "Lithuania", "Vilnius" });
        this.words.Add(new List<string> { "Luxembourg", "Luxembourg" });
        this.words.Add(new List<string> { "Macedonia", "Skopje" });
        this.words.Add(new List<string> { "Madagascar", "Antananarivo" });
        this.words.Add(new List<string> { "Malawi", "Lilongwe" });
        this.words.Add(new List<string> { "Malaysia", "Kuala Lumpur" });
        this.words.Add(new List<string> { "Maldives", "Male" });
        this.words.Add(new List<string> { "Mali", "Bamako" });
        this.words.Add(new List<string> { "Malta", "Valletta" });
        this.words.Add(new List<string> { "Marshall Islands", "Majuro" });
        this.words.Add(new List<string> { "Mauritania", "Nouakchott" });
        this.words.Add(new List<string> { "Mauritius", "Port Louis" });
        this.words.Add(new List<string> { "Mexico", "Mexico City" });
        this.words.Add(new List<string> { "Micronesia", "Palikir" });
        this.words.Add(new List<string> { "Moldova", "Chisinau" });
        this.words.Add(new List<string> { "Monaco", "Monaco" });
        this.words.Add(new List<string> { "Mongolia", "Ulaanbaatar" });
        this.words.Add(new List<string> { "Montenegro", "Podgorica" });
        this.words.Add(new List<string> { "Morocco", "Rabat" });
        this.words.Add(new List<string> { "Mozambique", "Maputo" });
        // The second string here ends with a space, and that space is shown on picWord as written.
        this.words.Add(new List<string> { "Myanmar", "Rangoon " });
        this.words.Add(new List<string> { "Namibia", "Windhoek" });
        this.words.Add(new List<string> { "Nepal", "Kathmandu" });
        this.words.Add(new List<string> { "Netherlands", "Amsterdam" });
        this.words.Add(new List<string> { "New Zealand", "Wellington" });
        this.words.Add(new List<string> { "Nicaragua", "Managua" });
        this.words.Add(new List<string> { "Niger", "Niamey" });
        this.words.Add(new List<string> { "Nigeria", "Abuja" });
        this.words.Add(new List<string> { "Norway", "Oslo" });
        this.words.Add(new List<string> { "Oman", "Muscat" });
        this.words.Add(new List<string> { "Pakistan", "Islamabad" });
        this.words.Add(new List<string> { "Palau", "Melekeok" });
        this.words.Add(new List<string> { "Panama", "Panama City" });
        this.words.Add(new List<string> { "Papua New Guinea", "Port Moresby" });
        this.words.Add(new List<string> { "Paraguay", "Asuncion" });
        this.words.Add(new List<string> { "Peru", "Lima" });
        this.words.Add(new List<string> { "Philippines", "Manila" });
        this.words.Add(new List<string> { "Poland", "Warsaw" });
        this.words.Add(new List<string> { "Portugal", "Lisbon" });
        this.words.Add(new List<string> { "Qatar", "Doha" });
        this.words.Add(new List<string> { "Romania", "Bucharest" });
        this.words.Add(new List<string> { "Russia", "Moscow" });
        this.words.Add(new List<string> { "Rwanda", "Kigali" });
        this.words.Add(new List<string> { "Saint Kitts and Nevis", "Basseterre" });
        this.words.Add(new List<string> { "Saint Lucia", "Castries" });
        this.words.Add(new List<string> { "Samoa", "Apia" });
        this.words.Add(new List<string> { "San Marino", "San Marino" });
        this.words.Add(new List<string> { "Sao Tome and Principe", "Sao Tome" });
        this.words.Add(new List<string> { "Saudi Arabia", "Riyadh" });
        this.words.Add(new List<string> { "Senegal", "Dakar" });
        this.words.Add(new List<string> { "Serbia", "Belgrade" });
        this.words.Add(new List<string> { "Seychelles", "Victoria" });
        this.words.Add(new List<string> { "Sierra Leone", "Freetown" });
        this.words.Add(new List<string> { "Singapore", "Singapore" });
        this.words.Add(new List<string> { "Slovakia", "Bratislava" });
        this.words.Add(new List<string> { "Slovenia", "Ljubljana" });
        this.words.Add(new List<string> { "Solomon Islands", "Honiara" });
        this.words.Add(new List<string> { "Somalia", "Mogadishu" });
        this.words.Add(new List<string> { "South Africa", "Cape Town" });
        this.words.Add(new List<string> { "South Sudan", "Juba" });
        this.words.Add(new List<string> { "Spain", "Madrid" });
        this.words.Add(new List<string> { "Sri Lanka", "Sri Jayewardenepura Kotte" });
        this.words.Add(new List<string> { "Sudan", "Khartoum" });
        this.words.Add(new List<string> { "Suriname", "Paramaribo" });
        this.words.Add(new List<string> { "Swaziland", "Mbabane" });
        this.words.Add(new List<string> { "Sweden", "Stockholm" });
        this.words.Add(new List<string> { "Switzerland", "Bern" });
        this.words.Add(new List<string> { "Syria", "Damascus" });
        this.words.Add(new List<string> { "Taiwan", "Taipei" });
        this.words.Add(new List<string> { "Tajikistan", "Dushanbe" });
        this.words.Add(new List<string> { "Tanzania", "Dodoma" });
        this.words.Add(new List<string> { "Thailand", "Bangkok" });
        this.words.Add(new List<string> { "Togo", "Lome" });
        this.words.Add(new List<string> { "Tonga", "Nuku'alofa" });
        // The first string here ends with a space, which appears as written on whichever button
        // shows it.
        this.words.Add(new List<string> { "Trinidad and Tobago ", "Port-of-Spain" });
        this.words.Add(new List<string> { "Tunisia", "Tunis" });
        this.words.Add(new List<string> { "Turkey", "Ankara" });
        this.words.Add(new List<string> { "Turkmenistan", "Ashgabat" });
        this.words.Add(new List<string> { "Uganda", "Kampala" });
        this.words.Add(new List<string> { "Ukraine", "Kyiv" });
        this.words.Add(new List<string> { "United Arab Emirates", "Abu Dhabi" });
        this.words.Add(new List<string> { "United Kingdom", "London" });
        this.words.Add(new List<string> { "United States of America", "Washington D.C." });
        this.words.Add(new List<string> { "Uruguay", "Montevideo" });
        this.words.Add(new List<string> { "Uzbekistan", "Tashkent" });
        this.words.Add(new List<string> { "Vanuatu", "Port-Vila" });
        this.words.Add(new List<string> { "Vatican City", "Vatican City" });
        this.words.Add(new List<string> { "Venezuela", "Caracas" });
        this.words.Add(new List<string> { "Vietnam", "Hanoi" });
        this.words.Add(new List<string> { "Yemen", "Sanaa" });
        this.words.Add(new List<string> { "Zambia", "Lusaka" });
        // Last of 193 entries; if words starts empty and Main runs once before Start, words.Count
        // is 193 and total becomes 965.
        this.words.Add(new List<string> { "Zimbabwe", "Harare" });
    }
}
