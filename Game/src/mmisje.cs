/*
 * Sets up and shows a three-mission panel drawn from twenty fixed mission sets, keeping all
 * progress in PlayerPrefs. On first launch, Awake stores the current set number under "zestaw" and
 * a starting remaining count for each mission that counts stars or points. Start, which Unity runs
 * after Awake, reads the set number. It then writes the set title, three mission descriptions and
 * three skip prices into text meshes. Each mission's completion marker or remaining-count label is
 * shown according to its stored flag and counter. Those values are only read here, so any change
 * made after Start appears only the next time the component starts.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class mmisje : MonoBehaviour
{
    /// <summary>
    /// Text mesh that receives "SET n" for the stored set number. Every object given to zestaw,
    /// misja1-3, misja1-3skipfor and any misja*left that gets shown must carry a TextMesh. The cast
    /// of a missing component yields null, and the text assignment then throws.
    /// </summary>
    public GameObject zestaw;
    /// <summary>
    /// Description of the current set's first mission, for example "Jump x10 in one run" in set 1
    /// or "Collect 2 Stars" in set 2.
    /// </summary>
    public GameObject misja1;
    /// <summary>
    /// Activated only when the current set's first-mission flag, such as "2a", holds exactly 1;
    /// deactivated for any other stored value.
    /// </summary>
    public GameObject misja1ok;
    public GameObject misja1skip;
    /// <summary>
    /// Skip price of the first mission; it is written for every set whether or not the mission is
    /// already done.
    /// </summary>
    public GameObject misja1skipfor;
    /// <summary>
    /// Remaining-count label for the first mission. It is activated only when the mission is not
    /// done and the set has a first-mission counter key, which is the case for sets 2, 4, 7, 10,
    /// 12, 14, 15, 17, 18 and 20.
    /// </summary>
    public GameObject misja1left;
    /// <summary>
    /// Description of the current set's second mission, for example "Get 50m in one run" in set 1.
    /// </summary>
    public GameObject misja2;
    /// <summary>
    /// Second-mission completion marker, driven by the flag named by set number plus "b", such as
    /// "3b".
    /// </summary>
    public GameObject misja2ok;
    public GameObject misja2skip;
    public GameObject misja2skipfor;
    /// <summary>
    /// Remaining-count label for the second mission, shown only in sets 3, 5, 8, 11, 13, 16 and 20
    /// while that mission is not done.
    /// </summary>
    public GameObject misja2left;
    /// <summary>
    /// Description of the current set's third mission, for example "Collect 1 Star" in set 1.
    /// </summary>
    public GameObject misja3;
    /// <summary>
    /// Third-mission completion marker, driven by the flag named by set number plus "c", such as
    /// "6c".
    /// </summary>
    public GameObject misja3ok;
    public GameObject misja3skip;
    public GameObject misja3skipfor;
    /// <summary>
    /// Remaining-count label for the third mission, shown only in sets 1, 2, 6, 8, 12, 15 and 18
    /// while that mission is not done.
    /// </summary>
    public GameObject misja3left;

    /// <summary>
    /// Seeds first-run progress. Unity calls Awake before Start, so the counters written here
    /// already exist when Start reads them on the same launch.
    /// </summary>
    public void Awake()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so this branch runs on a
        // fresh install. Once "zestaw" holds 1 or more, later launches skip it and leave the
        // stored counters as they are. If "zestaw" is ever stored as 0 again, every counter below
        // is reset to its starting value.
        if (PlayerPrefs.GetInt("zestaw") == 0)
        {
            // Starts the player at set 1; writing this key also closes the guard above for later
            // launches.
            PlayerPrefs.SetInt("zestaw", 1);
            // Each key below is a set number, a mission letter a, b or c, and "l". It holds the
            // starting remaining count, which equals the target in that mission's description:
            // "1cl" = 1 pairs with set 1's third mission, "Collect 1 Star".
            PlayerPrefs.SetInt("1cl", 1);
            // "2al" = 2 pairs with "Collect 2 Stars", so set 2 first shows "2 left" on its first
            // mission.
            PlayerPrefs.SetInt("2al", 2);
            // Points counters also start at the full target: "2cl" = 500 matches set 2's "Get
            // 500points".
            PlayerPrefs.SetInt("2cl", 500);
            // "3bl" = 5 matches set 3's "Collect 5 Stars". Set 3's jump and distance missions get
            // no key, and Start never shows a remaining label for them.
            PlayerPrefs.SetInt("3bl", 5);
            // "4al" = 1500 is the points target of set 4's first mission.
            PlayerPrefs.SetInt("4al", 1500);
            PlayerPrefs.SetInt("5bl", 10);
            // "6cl" = 6000 matches set 6's third mission, "Get 6000points".
            PlayerPrefs.SetInt("6cl", 6000);
            PlayerPrefs.SetInt("7al", 15);
            // Set 8 has two counting missions and so two keys: "8bl" for 10000 points and "8cl"
            // for 20 stars.
            PlayerPrefs.SetInt("8bl", 10000);
            PlayerPrefs.SetInt("8cl", 20);
            // No keys are seeded for set 9, whose three missions are all single-run goals; the
            // list jumps from set 8 to set 10.
            PlayerPrefs.SetInt("10al", 40);
            PlayerPrefs.SetInt("11bl", 15000);
            // Set 12 also has two counters: 45 stars for its first mission and 20000 points for
            // its third.
            PlayerPrefs.SetInt("12al", 45);
            PlayerPrefs.SetInt("12cl", 20000);
            PlayerPrefs.SetInt("13bl", 80);
            PlayerPrefs.SetInt("14al", 30000);
            // Set 15 pairs 100 stars ("15al") with 50000 points ("15cl").
            PlayerPrefs.SetInt("15al", 100);
            PlayerPrefs.SetInt("15cl", 50000);
            PlayerPrefs.SetInt("16bl", 150);
            PlayerPrefs.SetInt("17al", 80000);
            // Set 18 pairs 200 stars ("18al") with 120000 points ("18cl"); set 19 gets no key,
            // like set 9.
            PlayerPrefs.SetInt("18al", 200);
            PlayerPrefs.SetInt("18cl", 120000);
            // Set 20's counters are the largest, 500 stars and 1000000 points, and both fit in
            // PlayerPrefs' 32-bit integers. In total, 24 counters are seeded, one for each mission
            // whose label can show a remaining count in Start.
            PlayerPrefs.SetInt("20al", 500);
            PlayerPrefs.SetInt("20bl", 1000000);
        }
    }

    /// <summary>
    /// Renders the panel for the stored set. Each matching block writes every text and sets both
    /// the marker and the label of all three missions. For sets 1 through 20, the visible state
    /// therefore depends only on the stored flags and counters, not on how the scene was set up.
    /// </summary>
    public void Start()
    {
        // Read once per start. On a fresh install, Awake has just made this 1. Values outside 1
        // through 20 match none of the blocks, so all texts and objects keep their scene-set
        // state.
        int i = PlayerPrefs.GetInt("zestaw");

        // Set 1. Each mission follows the same steps: write the description and skip price, then
        // test the flag named by set number and mission letter. A stored 1 shows the ok marker and
        // hides the label; any other value, including the 0 returned for a key never saved, hides
        // the marker.
        if (i == 1)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 1";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Jump x10 in one run";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "20$";

            // "1a" belongs to a jump goal. No counter key is read for it, so its label stays
            // hidden in both branches and only the marker changes.
            if (PlayerPrefs.GetInt("1a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(false);
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 50m in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "35$";

            // "1b" is a distance goal and works like "1a": done shows the marker, not done shows
            // neither marker nor label.
            if (PlayerPrefs.GetInt("1b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Collect 1 Star";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "50$";

            // Set 1's only counting mission. When "1c" is not 1, the label shows the "1cl"
            // counter, for example "1 left" right after seeding.
            if (PlayerPrefs.GetInt("1c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                // The label comes from the counter alone and completion only from the flag. A
                // counter at 0 with the flag unset still reads "0 left", and so does a counter key
                // that was never saved.
                misja3ok.SetActive(false);
                misja3left.SetActive(true);
                ((TextMesh)misja3left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("1cl").ToString() + " left";
            }
        }

        // Set 2 has counting missions in the first and third slots and a single-run money goal in
        // the second. Only one block can match, because i is read once and each block tests a
        // different value.
        if (i == 2)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 2";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Collect 2 Stars";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "100$";

            // Example: with "2a" unset and "2al" as seeded, this shows "Collect 2 Stars", "100$"
            // and "2 left".
            if (PlayerPrefs.GetInt("2a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(true);
                ((TextMesh)misja1left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("2al").ToString() + " left";
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 30$ in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "80$";

            // "2b" is the single-run money goal; its label is hidden whatever the flag holds.
            if (PlayerPrefs.GetInt("2b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 500points";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "150$";

            // With "2c" unset, the third label reads "500 left" after seeding, or whatever smaller
            // count has since been stored.
            if (PlayerPrefs.GetInt("2c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(true);
                ((TextMesh)misja3left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("2cl").ToString() + " left";
            }
        }

        // Set 3. Only the second mission, "Collect 5 Stars", has a counter ("3bl"); the jump and
        // distance goals hide their labels in both branches.
        if (i == 3)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 3";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Jump X25 in one run";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "200$";

            // "3a" controls the jump mission's marker only.
            if (PlayerPrefs.GetInt("3a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(false);
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Collect 5 Stars";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "400$";

            // With "3b" unset, the label shows "3bl", starting at "5 left".
            if (PlayerPrefs.GetInt("3b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(true);
                ((TextMesh)misja2left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("3bl").ToString() + " left";
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 100m in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "200$";

            // "3c" is a distance goal; marker only, no label.
            if (PlayerPrefs.GetInt("3c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 4. The first mission counts points from "4al", seeded to 1500; the second and third
        // are single-run goals.
        if (i == 4)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 4";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Get 1500points";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "400$";

            // With "4a" unset, the label starts at "1500 left" after seeding.
            if (PlayerPrefs.GetInt("4a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(true);
                ((TextMesh)misja1left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("4al").ToString() + " left";
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 60$ in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "300$";

            // "4b" and "4c" control markers only.
            if (PlayerPrefs.GetInt("4b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Jump X35 in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "350$";

            if (PlayerPrefs.GetInt("4c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 5. Only the second mission, "Collect 10 Stars", reads a counter ("5bl").
        if (i == 5)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 5";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Get 150m in one run";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "500$";

            // "5a" is a distance goal: marker only.
            if (PlayerPrefs.GetInt("5a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(false);
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Collect 10 Stars";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "1000$";

            // With "5b" unset, the label starts at "10 left".
            if (PlayerPrefs.GetInt("5b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(true);
                ((TextMesh)misja2left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("5bl").ToString() + " left";
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 100$ in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "600$";

            // "5c" is a single-run money goal: marker only.
            if (PlayerPrefs.GetInt("5c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 6. The third mission counts points from "6cl", seeded to 6000; the jump and distance
        // goals hide their labels.
        if (i == 6)
        { 
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 6";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Jump X40 in one run";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "800$";

            // "6a" and "6b" toggle only their markers.
            if (PlayerPrefs.GetInt("6a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(false);
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 200m in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "1000$";

            if (PlayerPrefs.GetInt("6b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 6000points";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "1200$";

            // With "6c" unset, the label reads "6000 left" after seeding.
            if (PlayerPrefs.GetInt("6c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(true);
                ((TextMesh)misja3left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("6cl").ToString() + " left";
            }
        }

        // Set 7. The first mission counts stars from "7al", seeded to 15; the money and distance
        // goals have no counter.
        if (i == 7)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 7";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Collect 15 Stars";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "2000$";

            // With "7a" unset, the label starts at "15 left".
            if (PlayerPrefs.GetInt("7a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(true);
                ((TextMesh)misja1left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("7al").ToString() + " left";
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 150$ in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "900$";

            // "7b" and "7c" control markers only.
            if (PlayerPrefs.GetInt("7b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 280m in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "1300$";

            if (PlayerPrefs.GetInt("7c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 8 has two counting missions, points in the second slot ("8bl") and stars in the
        // third ("8cl"). Both labels can be visible at once.
        if (i == 8)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 8";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Jump X50 in one run";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "1400$";

            // "8a" is a jump goal: marker only.
            if (PlayerPrefs.GetInt("8a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(false);
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 10000points";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "4000$";

            // With "8b" unset, the label starts at "10000 left".
            if (PlayerPrefs.GetInt("8b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(true);
                ((TextMesh)misja2left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("8bl").ToString() + " left";
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Collect 20 Stars";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "3000$";

            // With "8c" unset, the label starts at "20 left"; the two counters are read
            // independently.
            if (PlayerPrefs.GetInt("8c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(true);
                ((TextMesh)misja3left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("8cl").ToString() + " left";
            }
        }

        // Set 9. All three missions are single-run goals with no counter key. No label is ever
        // activated for this set, and only the markers change.
        if (i == 9)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 9";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Get 200$ in one run";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "1500$";

            // "9a", "9b" and "9c" each show or hide one marker, and both branches hide the label.
            if (PlayerPrefs.GetInt("9a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(false);
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 350m in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "1800$";

            if (PlayerPrefs.GetInt("9b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Jump X60 in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "1800$";

            if (PlayerPrefs.GetInt("9c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 10. The first mission counts stars from "10al", seeded to 40; the money and distance
        // goals do not.
        if (i == 10)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 10";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Collect 40 Stars";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "4500$";

            // With "10a" unset, the label starts at "40 left".
            if (PlayerPrefs.GetInt("10a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(true);
                ((TextMesh)misja1left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("10al").ToString() + " left";
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 250$ in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "1800$";

            // "10b" and "10c" control markers only.
            if (PlayerPrefs.GetInt("10b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 400m in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "2200$";

            if (PlayerPrefs.GetInt("10c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 11. The second mission counts points from "11bl", seeded to 15000; the jump and
        // distance goals have no counter.
        if (i == 11)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 11";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Jump X70 in one run";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "2300$";

            // "11a" is a jump goal: marker only.
            if (PlayerPrefs.GetInt("11a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(false);
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 15000points";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "8000$";

            // With "11b" unset, the label starts at "15000 left".
            if (PlayerPrefs.GetInt("11b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(true);
                ((TextMesh)misja2left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("11bl").ToString() + " left";
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 450m in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "2800$";

            // "11c" is a distance goal: marker only.
            if (PlayerPrefs.GetInt("11c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 12 has counters for its first and third missions, "12al" (45 stars) and "12cl"
        // (20000 points); the jump goal in between has none.
        if (i == 12)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 12";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Collect 45 Stars";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "5800$";

            // Example: if "12a" holds 1, the marker shows, the label hides, and "12al" is not read
            // at all.
            if (PlayerPrefs.GetInt("12a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(true);
                ((TextMesh)misja1left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("12al").ToString() + " left";
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Jump X80 in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "2600$";

            // "12b" is the jump goal: marker only.
            if (PlayerPrefs.GetInt("12b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 20000points";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "13500$";

            // With "12c" unset, the label starts at "20000 left".
            if (PlayerPrefs.GetInt("12c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(true);
                ((TextMesh)misja3left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("12cl").ToString() + " left";
            }
        }

        // Set 13. The second mission counts stars from "13bl", seeded to 80; the distance and jump
        // goals have no counter.
        if (i == 13)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 13";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Get 500m in one run";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "3300$";

            // "13a" is a distance goal: marker only.
            if (PlayerPrefs.GetInt("13a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(false);
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Collect 80 Stars";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "6500$";

            // With "13b" unset, the label starts at "80 left".
            if (PlayerPrefs.GetInt("13b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(true);
                ((TextMesh)misja2left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("13bl").ToString() + " left";
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Jump X90 in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "3000$";

            // "13c" is a jump goal: marker only.
            if (PlayerPrefs.GetInt("13c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 14. The first mission counts points from "14al", seeded to 30000; the other two are
        // single-run goals.
        if (i == 14)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 14";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Get 30000points";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "16000$";

            // With "14a" unset, the label starts at "30000 left".
            if (PlayerPrefs.GetInt("14a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(true);
                ((TextMesh)misja1left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("14al").ToString() + " left";
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 400$ in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "3500$";

            // "14b" and "14c" control markers only.
            if (PlayerPrefs.GetInt("14b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 550m in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "3800$";

            if (PlayerPrefs.GetInt("14c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 15 has counters for its first and third missions, "15al" (100 stars) and "15cl"
        // (50000 points).
        if (i == 15)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 15";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Collect 100 Stars";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "8500$";

            // With "15a" unset, the label starts at "100 left".
            if (PlayerPrefs.GetInt("15a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(true);
                ((TextMesh)misja1left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("15al").ToString() + " left";
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Jump X100 in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "4000$";

            // "15b" is a jump goal: marker only.
            if (PlayerPrefs.GetInt("15b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 50000points";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "25000$";

            // With "15c" unset, the label starts at "50000 left".
            if (PlayerPrefs.GetInt("15c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(true);
                ((TextMesh)misja3left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("15cl").ToString() + " left";
            }
        }

        // Set 16. The second mission counts stars from "16bl", seeded to 150; the distance and
        // money goals do not.
        if (i == 16)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 16";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Get 600m in one run";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "4500$";

            // "16a" is a distance goal: marker only.
            if (PlayerPrefs.GetInt("16a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(false);
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Collect 150 Stars";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "12000$";

            // With "16b" unset, the label starts at "150 left".
            if (PlayerPrefs.GetInt("16b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(true);
                ((TextMesh)misja2left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("16bl").ToString() + " left";
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 500$ in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "5000$";

            // "16c" is a money goal: marker only.
            if (PlayerPrefs.GetInt("16c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 17. The first mission counts points from "17al", seeded to 80000; the jump and
        // distance goals have no counter.
        if (i == 17)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 17";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Get 80000points";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "40000$";

            // With "17a" unset, the label starts at "80000 left".
            if (PlayerPrefs.GetInt("17a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(true);
                ((TextMesh)misja1left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("17al").ToString() + " left";
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Jump x140 in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "4500$";

            // "17b" and "17c" control markers only.
            if (PlayerPrefs.GetInt("17b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 750m in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "5200$";

            if (PlayerPrefs.GetInt("17c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 18 has counters for its first and third missions, "18al" (200 stars) and "18cl"
        // (120000 points), around a single-run money goal.
        if (i == 18)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 18";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Collect 200 Stars";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "20000$";

            // With "18a" unset, the label starts at "200 left".
            if (PlayerPrefs.GetInt("18a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(true);
                ((TextMesh)misja1left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("18al").ToString() + " left";
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 600$ in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "6500$";

            // "18b" is the money goal: marker only.
            if (PlayerPrefs.GetInt("18b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 120000points";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "60000$";

            // With "18c" unset, the label starts at "120000 left".
            if (PlayerPrefs.GetInt("18c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(true);
                ((TextMesh)misja3left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("18cl").ToString() + " left";
            }
        }

        // Set 19. Like set 9, all three missions are single-run goals with no counter key, so no
        // label is activated here.
        if (i == 19)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 19";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Get 900m in one run";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "7000$";

            // "19a", "19b" and "19c" each show or hide one marker, and both branches hide the
            // label.
            if (PlayerPrefs.GetInt("19a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(false);
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Jump X200 in one run";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "7000$";

            if (PlayerPrefs.GetInt("19b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(false);
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 800$ in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "10000$";

            if (PlayerPrefs.GetInt("19c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }

        // Set 20 is the highest set handled; a stored number above 20 matches no block. Its first
        // two missions count, 500 stars from "20al" and 1000000 points from "20bl".
        if (i == 20)
        {
            ((TextMesh)zestaw.GetComponent(typeof(TextMesh))).text = "SET 20";

            ((TextMesh)misja1.GetComponent(typeof(TextMesh))).text = "Collect 500 Stars";
            ((TextMesh)misja1skipfor.GetComponent(typeof(TextMesh))).text = "200000$";

            // With "20a" unset, the label starts at "500 left".
            if (PlayerPrefs.GetInt("20a") == 1)
            {
                misja1ok.SetActive(true);
                misja1left.SetActive(false);
            }
            else
            {
                misja1ok.SetActive(false);
                misja1left.SetActive(true);
                ((TextMesh)misja1left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("20al").ToString() + " left";
            }

            ((TextMesh)misja2.GetComponent(typeof(TextMesh))).text = "Get 1000000points";
            ((TextMesh)misja2skipfor.GetComponent(typeof(TextMesh))).text = "500000$";

            // With "20b" unset, the label starts at "1000000 left".
            if (PlayerPrefs.GetInt("20b") == 1)
            {
                misja2ok.SetActive(true);
                misja2left.SetActive(false);
            }
            else
            {
                misja2ok.SetActive(false);
                misja2left.SetActive(true);
                ((TextMesh)misja2left.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("20bl").ToString() + " left";
            }

            ((TextMesh)misja3.GetComponent(typeof(TextMesh))).text = "Get 1200m in one run";
            ((TextMesh)misja3skipfor.GetComponent(typeof(TextMesh))).text = "15000$";

            // "20c" is a distance goal: marker only, with the label hidden in both branches.
            if (PlayerPrefs.GetInt("20c") == 1)
            {
                misja3ok.SetActive(true);
                misja3left.SetActive(false);
            }
            else
            {
                misja3ok.SetActive(false);
                misja3left.SetActive(false);
            }
        }
    }
}
