/*
 * Gates per-level solution videos behind a rewarded video ad: a tap on this object's collider
 * either shows a loaded ad or starts loading one, and the ad library's reward callback opens a web
 * address chosen by the active scene's name. Start has to run first, because it caches the shared
 * ad singleton, attaches the reward handler and issues the first load request. After that, control
 * splits into two paths that never call each other directly: OnMouseDown drives loading and
 * showing, while HandleOnAdRewarded, raised by the library after a rewarded view, calls
 * openSolutionVideo. That method compares the scene name against the literals "1" through "400"
 * and passes the matching address to Application.OpenURL.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;

public class HelpButton : MonoBehaviour
{
    /// <summary>
    /// Holds the library's single shared ad object and is assigned in Start. OnMouseDown
    /// dereferences it without a null check, so a press handled before Start has run would throw a
    /// NullReferenceException.
    /// </summary>
    private RewardBasedVideoAd rewardBasedVideoAd;
    /// <summary>
    /// This event belongs to this component and only shares its name with the library event; the
    /// handler below is attached to the library's event, not to this one. Starting it with an empty
    /// delegate keeps the field non-null, so invoking it needs no null check even when nothing has
    /// subscribed.
    /// </summary>
    public event EventHandler<Reward> OnAdRewarded = delegate {};
    

    // Use this for initialization
    void Start()
    {
        // RewardBasedVideoAd.Instance is one object for the whole app, so every HelpButton in
        // every scene reads, loads and shows the same ad and shares its loaded state.
        this.rewardBasedVideoAd = RewardBasedVideoAd.Instance;
        // The handler is attached before the first load is requested, so no reward from an ad
        // loaded here can arrive before something is listening. The reward callback fires only
        // after Show has played an ad, never on load alone.
        rewardBasedVideoAd.OnAdRewarded += HandleOnAdRewarded;
        // Requesting at startup gives the ad time to load before the first tap. LoadAd returns at
        // once and IsLoaded stays false until the load completes, so a tap that comes too early
        // falls into the else branch of OnMouseDown.
        this.RequestRewardBasedVideo();
    }
    /// <summary>
    /// Builds a fresh request and asks the shared ad object to load it for the fixed ad unit. It is
    /// called from Start and from every tap that finds no loaded ad. It neither waits for nor
    /// reports the outcome, which callers learn only later through IsLoaded.
    /// </summary>
    private void RequestRewardBasedVideo()
    {
    	// The ad unit identifier is written out here, and this method is the only place a load is
    	// requested, so changing the placement means editing just this string.
    	string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        // A default request with no extra options or targeting; a new one is built on each call
        // rather than reused.
        AdRequest request = new AdRequest.Builder().Build();
        // Goes through RewardBasedVideoAd.Instance instead of the cached field. Both name the same
        // singleton, so this method works even if called before Start has filled the field.
        RewardBasedVideoAd.Instance.LoadAd(request, adUnitId);
     
    }

    /// <summary>
    /// Unity calls this when a mouse press lands on this GameObject's collider, so the object needs
    /// a collider for presses to reach it. One press leads to at most one Show or one load request.
    /// </summary>
    void OnMouseDown()
    {
        // Worked through: on a tap before the startup load has finished, IsLoaded is false, a
        // second load is requested and nothing appears. On a later tap, once loading is done,
        // IsLoaded is true and the ad is shown. The player may therefore need more than one tap.
        if (this.rewardBasedVideoAd.IsLoaded())
        {
            // Show returns without reporting the outcome; the reward, if earned, comes back later
            // through HandleOnAdRewarded. This class issues no new load after a show, so the next
            // ad is requested only when a later tap finds IsLoaded false.
            this.rewardBasedVideoAd.Show();
        }
        else
        {
            // No flag records that a load is already pending, so each tap during loading calls
            // LoadAd again on the same singleton.
            RequestRewardBasedVideo();
        }
    }

    
        /// <summary>
        /// Attached to the library's reward event in Start and run by the library after the player
        /// earns the reward. Neither the sender nor the Reward's type and amount are read, so any
        /// reward, whatever its value, opens the current scene's video.
        /// </summary>
        public void HandleOnAdRewarded(object sender, Reward args)
        {
          // No arguments are passed on. The video is chosen from the scene that is active when the
          // callback runs, not from anything recorded when the ad was shown.
          openSolutionVideo();
        }

            /// <summary>
            /// Maps the active scene's name to one address through a chain of 400 independent if
            /// statements; each compares against one literal and calls Application.OpenURL on a
            /// match. It returns nothing, so no caller can tell whether any address was opened.
            /// </summary>
            void openSolutionVideo()
            {
                        // The C# == on strings is a whole-string, case-sensitive ordinal
                        // comparison, not a prefix or numeric test. A null name compares unequal
                        // to every literal without throwing, so a null or empty name skips every
                        // branch.
                        if (Application.loadedLevelName == "1"){
                        Application.OpenURL ("https://youtu.be/bxB7UFq781o");}
                        if (Application.loadedLevelName == "2"){
                        Application.OpenURL ("https://youtu.be/pNZwx8tnvUU");}
                        if (Application.loadedLevelName == "3"){
                        Application.OpenURL ("https://youtu.be/CWKaGsxugLs");}
                        if (Application.loadedLevelName == "4"){
                        Application.OpenURL ("https://youtu.be/jYy9Am6aqts");}
                        if (Application.loadedLevelName == "5"){
                        Application.OpenURL ("https://youtu.be/HGa0A8BKpHc");}
                        // The literals are all distinct, so at most one condition can hold per
                        // call; with scene "6" only this branch fires and the other 399 evaluate
                        // false.
                        if (Application.loadedLevelName == "6"){
                        Application.OpenURL ("https://youtu.be/e8_Bn8qouxw");}
                        if (Application.loadedLevelName == "7"){
                        Application.OpenURL ("https://youtu.be/L12ooxHLedw");}
                        if (Application.loadedLevelName == "8"){
                        Application.OpenURL ("https://youtu.be/Vb04-vL4cCA");}
                        if (Application.loadedLevelName == "9"){
                        Application.OpenURL ("https://youtu.be/zhy4Fs1X0Sw");}
                        // Exact matching keeps one- and two-digit names apart: a scene named "1"
                        // fails here because "1" and "10" differ in length, and a scene named "10"
                        // failed the "1" check above for the same reason.
                        if (Application.loadedLevelName == "10"){
                        Application.OpenURL ("https://youtu.be/3QE_eKPgAyw");}
                        if (Application.loadedLevelName == "11"){
                        Application.OpenURL ("https://youtu.be/j0n7db8ISKI");}
                        if (Application.loadedLevelName == "12"){
                        Application.OpenURL ("https://youtu.be/74PFQzYWdBc");}
                        if (Application.loadedLevelName == "13"){
                        Application.OpenURL ("https://youtu.be/7qp3R3O3SSA");}
                        if (Application.loadedLevelName == "14"){
                        Application.OpenURL ("https://youtu.be/dTcbQDCDjQU");}
                        // There is no else between branches, so a match does not stop the chain;
                        // for scene "15" the name is still compared against "16" through "400"
                        // before the method returns, and all of those comparisons are false.
                        if (Application.loadedLevelName == "15"){
                        Application.OpenURL ("https://youtu.be/pLMbhUYsBjc");}
                        if (Application.loadedLevelName == "16"){
                        Application.OpenURL ("https://youtu.be/3iqFFR2ODXg");}
                        if (Application.loadedLevelName == "17"){
                        Application.OpenURL ("https://youtu.be/E1qUtsEENDE");}
                        if (Application.loadedLevelName == "18"){
                        Application.OpenURL ("https://youtu.be/9kbVWB4bRYY");}
                        if (Application.loadedLevelName == "19"){
                        Application.OpenURL ("https://youtu.be/bmLUAff-kds");}
                        // Names are compared as text, not parsed as numbers, so a scene called
                        // "020" or "20.0" matches nothing here even though it reads as the same
                        // level number.
                        if (Application.loadedLevelName == "20"){
                        Application.OpenURL ("https://youtu.be/kaDeMnuq0LI");}
                        if (Application.loadedLevelName == "21"){
                        Application.OpenURL ("https://youtu.be/Qu5SsCMVO7U");}
                        if (Application.loadedLevelName == "22"){
                        Application.OpenURL ("https://youtu.be/HgiUht1AFs0");}
                        if (Application.loadedLevelName == "23"){
                        Application.OpenURL ("https://youtu.be/8-O00n_ST78");}
                        if (Application.loadedLevelName == "24"){
                        Application.OpenURL ("https://youtu.be/qM42ZRsMXr4");}
                        // Whitespace counts: a scene named "25 " with a trailing space fails every
                        // comparison and opens no video, even though the reward has already been
                        // earned.
                        if (Application.loadedLevelName == "25"){
                        Application.OpenURL ("https://youtu.be/8uIOJvwe3SM");}
                        if (Application.loadedLevelName == "26"){
                        Application.OpenURL ("https://youtu.be/0Ul8IKTR5IU");}
                        if (Application.loadedLevelName == "27"){
                        Application.OpenURL ("https://youtu.be/ZNKs8OBq_TU");}
                        if (Application.loadedLevelName == "28"){
                        Application.OpenURL ("https://youtu.be/9vPpMOXyoLc");}
                        if (Application.loadedLevelName == "29"){
                        Application.OpenURL ("https://youtu.be/x6siS42olf0");}
                        // Application.loadedLevelName is read afresh in each of the 400
                        // conditions; nothing in this method loads a level, so the value stays the
                        // same for the whole call.
                        if (Application.loadedLevelName == "30"){
                        Application.OpenURL ("https://youtu.be/g9_QUCEm1IE");}
                        if (Application.loadedLevelName == "31"){
                        Application.OpenURL ("https://youtu.be/Oud3i-8MKTM");}
                        if (Application.loadedLevelName == "32"){
                        Application.OpenURL ("https://youtu.be/zELhgJ4dYw4");}
                        if (Application.loadedLevelName == "33"){
                        Application.OpenURL ("https://youtu.be/3p5mQAOyp9w");}
                        if (Application.loadedLevelName == "34"){
                        Application.OpenURL ("https://youtu.be/lnLeEXApOzQ");}
                        // OpenURL passes the string to the platform to open. The address is
                        // neither checked nor encoded here, so it must be a complete, valid URL
                        // exactly as written.
                        if (Application.loadedLevelName == "35"){
                        Application.OpenURL ("https://youtu.be/YGoDL0FZRHU");}
                        if (Application.loadedLevelName == "36"){
                        Application.OpenURL ("https://youtu.be/XFWQGm5vCZg");}
                        if (Application.loadedLevelName == "37"){
                        Application.OpenURL ("https://youtu.be/NvBGWIZJ2q0");}
                        if (Application.loadedLevelName == "38"){
                        Application.OpenURL ("https://youtu.be/DhOJKbIJvig");}
                        if (Application.loadedLevelName == "39"){
                        Application.OpenURL ("https://youtu.be/nlYQqzGODgo");}
                        // To change the video for one level, edit only the string in that level's
                        // OpenURL call. The condition above it is the key and must keep matching
                        // the scene's name exactly.
                        if (Application.loadedLevelName == "40"){
                        Application.OpenURL ("https://youtu.be/LbDOoNJAemE");}
                        if (Application.loadedLevelName == "41"){
                        Application.OpenURL ("https://youtu.be/0tCD3KS_oM8");}
                        if (Application.loadedLevelName == "42"){
                        Application.OpenURL ("https://youtu.be/ZszLwFD6wow");}
                        if (Application.loadedLevelName == "43"){
                        Application.OpenURL ("https://youtu.be/s9f-QgWq9v8");}
                        if (Application.loadedLevelName == "44"){
                        Application.OpenURL ("https://youtu.be/JC0_I2LWsck");}
                        // The branches appear in ascending numeric order only for readability; no
                        // two literals are equal, so moving a pair elsewhere in the chain would
                        // not change which address opens for any name.
                        if (Application.loadedLevelName == "45"){
                        Application.OpenURL ("https://youtu.be/r_JOPufpvG0");}
                        if (Application.loadedLevelName == "46"){
                        Application.OpenURL ("https://youtu.be/eY27LFoBMOk");}
                        if (Application.loadedLevelName == "47"){
                        Application.OpenURL ("https://youtu.be/4415J7f7pWE");}
                        if (Application.loadedLevelName == "48"){
                        Application.OpenURL ("https://youtu.be/FfJLdu5m48k");}
                        if (Application.loadedLevelName == "49"){
                        Application.OpenURL ("https://youtu.be/uthJbAbSEMk");}
                        // Worked case: with the active scene named "50", forty-nine comparisons
                        // fail first, this one succeeds and one OpenURL call is made; the
                        // remaining three hundred fifty comparisons then run and fail.
                        if (Application.loadedLevelName == "50"){
                        Application.OpenURL ("https://youtu.be/UyPy_2-Yl2A");}
                        if (Application.loadedLevelName == "51"){
                        Application.OpenURL ("https://youtu.be/VzNVsbK-vaM");}
                        if (Application.loadedLevelName == "52"){
                        Application.OpenURL ("https://youtu.be/KbnRqhCwOZc");}
                        if (Application.loadedLevelName == "53"){
                        Application.OpenURL ("https://youtu.be/NfuB5oqiIXA");}
                        if (Application.loadedLevelName == "54"){
                        Application.OpenURL ("https://youtu.be/f5ktRAtC9wo");}
                        // Case sensitivity matters only for names with letters. Digit-only
                        // literals like this one are unaffected, but a scene named "Level55" still
                        // misses, because the comparison covers the whole name.
                        if (Application.loadedLevelName == "55"){
                        Application.OpenURL ("https://youtu.be/ZEoeYxN6Hzw");}
                        if (Application.loadedLevelName == "56"){
                        Application.OpenURL ("https://youtu.be/7XwySkfn1GE");}
                        if (Application.loadedLevelName == "57"){
                        Application.OpenURL ("https://youtu.be/R8CwbmbJa0M");}
                        if (Application.loadedLevelName == "58"){
                        Application.OpenURL ("https://youtu.be/jLkJ3RMcS4Q");}
                        if (Application.loadedLevelName == "59"){
                        Application.OpenURL ("https://youtu.be/w_vfp7Zb0HY");}
                        // The chosen address depends only on the scene name at the moment the
                        // reward callback runs. If the active level changed while the ad was
                        // playing, the newer level's name is the one compared.
                        if (Application.loadedLevelName == "60"){
                        Application.OpenURL ("https://youtu.be/foD29GPNSSQ");}
                        if (Application.loadedLevelName == "61"){
                        Application.OpenURL ("https://youtu.be/V_Q2cPIC_uw");}
                        if (Application.loadedLevelName == "62"){
                        Application.OpenURL ("https://youtu.be/58Odj9gnmiI");}
                        if (Application.loadedLevelName == "63"){
                        Application.OpenURL ("https://youtu.be/B6xfi67hHvQ");}
                        if (Application.loadedLevelName == "64"){
                        Application.OpenURL ("https://youtu.be/640fs2iQ1Dk");}
                        // To add a level, add one more if with its exact scene name and address.
                        // Each check is independent, so a new pair can go at the end without
                        // touching the existing ones.
                        if (Application.loadedLevelName == "65"){
                        Application.OpenURL ("https://youtu.be/0r5Xxoxr_N0");}
                        if (Application.loadedLevelName == "66"){
                        Application.OpenURL ("https://youtu.be/UrFOCTpJSWw");}
                        if (Application.loadedLevelName == "67"){
                        Application.OpenURL ("https://youtu.be/y6wAf9J_dFA");}
                        if (Application.loadedLevelName == "68"){
                        Application.OpenURL ("https://youtu.be/J9tU0nEMRvk");}
                        if (Application.loadedLevelName == "69"){
                        Application.OpenURL ("https://youtu.be/vQrKLHpKJj8");}
                        // If two conditions ever tested the same name, both OpenURL calls would
                        // run, in file order, on one reward; the current literals are all
                        // distinct, so one call is the most any name produces.
                        if (Application.loadedLevelName == "70"){
                        Application.OpenURL ("https://youtu.be/phYxRsajAfU");}
                        if (Application.loadedLevelName == "71"){
                        Application.OpenURL ("https://youtu.be/sJIsvwotvaM");}
                        if (Application.loadedLevelName == "72"){
                        Application.OpenURL ("https://youtu.be/dcKwiY8JJh0");}
                        if (Application.loadedLevelName == "73"){
                        Application.OpenURL ("https://youtu.be/N1YYwAoJ4LQ");}
                        if (Application.loadedLevelName == "74"){
                        Application.OpenURL ("https://youtu.be/0JWJqFcFHZg");}
                        // No return value or flag marks a match, so nothing in this class can
                        // react differently when a name falls outside the list; that case passes
                        // silently.
                        if (Application.loadedLevelName == "75"){
                        Application.OpenURL ("https://youtu.be/pHnx4ayITZc");}
                        if (Application.loadedLevelName == "76"){
                        Application.OpenURL ("https://youtu.be/d-5N3_iw0pU");}
                        if (Application.loadedLevelName == "77"){
                        Application.OpenURL ("https://youtu.be/mXDFIKbbPpY");}
                        if (Application.loadedLevelName == "78"){
                        Application.OpenURL ("https://youtu.be/m0BMpNzAGb8");}
                        if (Application.loadedLevelName == "79"){
                        Application.OpenURL ("https://youtu.be/9rfgs77O_mM");}
                        // Cost grows with the list: every reward runs all 400 comparisons whatever
                        // the scene, each between short digit strings. This happens once per
                        // earned reward, not once per frame.
                        if (Application.loadedLevelName == "80"){
                        Application.OpenURL ("https://youtu.be/LtvWvX08piA");}
                        if (Application.loadedLevelName == "81"){
                        Application.OpenURL ("https://youtu.be/PhYGnomc9GI");}
                        if (Application.loadedLevelName == "82"){
                        Application.OpenURL ("https://youtu.be/qqiOtXPxjQk");}
                        if (Application.loadedLevelName == "83"){
                        Application.OpenURL ("https://youtu.be/Dj_u07l60Cs");}
                        if (Application.loadedLevelName == "84"){
                        Application.OpenURL ("https://youtu.be/UKRanYhWRN4");}
                        // The opened address is handed to the platform. This method does not pause
                        // the game, wait for the page or track whether the player comes back; it
                        // returns right after the chain finishes.
                        if (Application.loadedLevelName == "85"){
                        Application.OpenURL ("https://youtu.be/eK7Ukowc9C4");}
                        if (Application.loadedLevelName == "86"){
                        Application.OpenURL ("https://youtu.be/f8LmPc7ltcw");}
                        if (Application.loadedLevelName == "87"){
                        Application.OpenURL ("https://youtu.be/tINwEkmJ56o");}
                        if (Application.loadedLevelName == "88"){
                        Application.OpenURL ("https://youtu.be/O0smANcXhKk");}
                        if (Application.loadedLevelName == "89"){
                        Application.OpenURL ("https://youtu.be/RLAA-nhGCpo");}
                        // Renaming a scene in the project changes the value read here, so renaming
                        // "90" to anything else cuts that level off from its video without raising
                        // any error.
                        if (Application.loadedLevelName == "90"){
                        Application.OpenURL ("https://youtu.be/bscfz8il3FI");}
                        if (Application.loadedLevelName == "91"){
                        Application.OpenURL ("https://youtu.be/RfyN49omIvY");}
                        if (Application.loadedLevelName == "92"){
                        Application.OpenURL ("https://youtu.be/YG9yCLUafi8");}
                        if (Application.loadedLevelName == "93"){
                        Application.OpenURL ("https://youtu.be/qWtHMLNRvgw");}
                        if (Application.loadedLevelName == "94"){
                        Application.OpenURL ("https://youtu.be/mRjxVoG27Ac");}
                        // Each address is a fixed literal keyed by an exact scene name; no part of
                        // it is computed from the level number, so a separate table of addresses
                        // would still be needed to shorten the chain.
                        if (Application.loadedLevelName == "95"){
                        Application.OpenURL ("https://youtu.be/vZofO4GNN3g");}
                        if (Application.loadedLevelName == "96"){
                        Application.OpenURL ("https://youtu.be/7YSgEqRXtpM");}
                        if (Application.loadedLevelName == "97"){
                        Application.OpenURL ("https://youtu.be/Dw33Y5keFfQ");}
                        if (Application.loadedLevelName == "98"){
                        Application.OpenURL ("https://youtu.be/4xtaxKgkJrM");}
                        if (Application.loadedLevelName == "99"){
                        Application.OpenURL ("https://youtu.be/fqc2VLiU2qE");}
                        // Three-digit names begin here. "100" differs in length from "10" and "1",
                        // so neither earlier check could have taken this scene, and this check in
                        // turn rejects those names.
                        if (Application.loadedLevelName == "100"){
                        Application.OpenURL ("https://youtu.be/k8CFwGD0Xm8");}
                        if (Application.loadedLevelName == "101"){
                        Application.OpenURL ("https://youtu.be/MpH5rcg2m8g");}
                        if (Application.loadedLevelName == "102"){
                        Application.OpenURL ("https://youtu.be/NZ2OMlNK0J4");}
                        if (Application.loadedLevelName == "103"){
                        Application.OpenURL ("https://youtu.be/cB_m7ISoTDM");}
                        if (Application.loadedLevelName == "104"){
                        Application.OpenURL ("https://youtu.be/4qNBKH6XzQI");}
                        // Tracing "105": the conditions for "1" to "104" are false, this one is
                        // true, and OpenURL receives this branch's literal; the earlier branches
                        // have no side effects, so the trace contains one action.
                        if (Application.loadedLevelName == "105"){
                        Application.OpenURL ("https://youtu.be/Mz3rA9_goYA");}
                        if (Application.loadedLevelName == "106"){
                        Application.OpenURL ("https://youtu.be/bVZpiMJQiP4");}
                        if (Application.loadedLevelName == "107"){
                        Application.OpenURL ("https://youtu.be/0P0AvC70yc0");}
                        if (Application.loadedLevelName == "108"){
                        Application.OpenURL ("https://youtu.be/SRcOOSdfx00");}
                        if (Application.loadedLevelName == "109"){
                        Application.OpenURL ("https://youtu.be/3gc-bvV2_BM");}
                        // Any restructuring of this chain into a lookup must keep the same
                        // observable rules: exact string keys, one OpenURL call per call for each
                        // listed name, and no action and no error for a name absent from the list.
                        if (Application.loadedLevelName == "110"){
                        Application.OpenURL ("https://youtu.be/QpVWUnpz1AU");}
                        if (Application.loadedLevelName == "111"){
                        Application.OpenURL ("https://youtu.be/E0BEmLSLOZI");}
                        if (Application.loadedLevelName == "112"){
                        Application.OpenURL ("https://youtu.be/NSvmY1uimhE");}
                        if (Application.loadedLevelName == "113"){
                        Application.OpenURL ("https://youtu.be/cBSOtT56_1o");}
                        if (Application.loadedLevelName == "114"){
                        Application.OpenURL ("https://youtu.be/O016vTPxY2U");}
                        // Each branch body is a single call with its closing brace on the same
                        // line; the braces bound the if, so a second statement inserted inside
                        // them stays under that condition.
                        if (Application.loadedLevelName == "115"){
                        Application.OpenURL ("https://youtu.be/j-t5HItutZw");}
                        if (Application.loadedLevelName == "116"){
                        Application.OpenURL ("https://youtu.be/zG0yfviBTa4");}
                        if (Application.loadedLevelName == "117"){
                        Application.OpenURL ("https://youtu.be/Y-AUuPD2Btw");}
                        if (Application.loadedLevelName == "118"){
                        Application.OpenURL ("https://youtu.be/NMkt22bJ7ac");}
                        if (Application.loadedLevelName == "119"){
                        Application.OpenURL ("https://youtu.be/_pZkPQ1BXes");}
                        // The lookup does not know which HelpButton showed the ad; it uses only
                        // the global scene name, so the same scene always leads to the same
                        // address.
                        if (Application.loadedLevelName == "120"){
                        Application.OpenURL ("https://youtu.be/Dwrykh66FO0");}
                        if (Application.loadedLevelName == "121"){
                        Application.OpenURL ("https://youtu.be/mnQHwastTtw");}
                        if (Application.loadedLevelName == "122"){
                        Application.OpenURL ("https://youtu.be/3tOdBgjtltk");}
                        if (Application.loadedLevelName == "123"){
                        Application.OpenURL ("https://youtu.be/9goOGxh_S0A");}
                        if (Application.loadedLevelName == "124"){
                        Application.OpenURL ("https://youtu.be/r--8AGAvYSU");}
                        // Leading zeros, plus signs and spaces all prevent a match, since "125"
                        // equals only the exact three-character string; the scene's name in the
                        // build has to be written the same way.
                        if (Application.loadedLevelName == "125"){
                        Application.OpenURL ("https://youtu.be/kyMmzPs8n2g");}
                        if (Application.loadedLevelName == "126"){
                        Application.OpenURL ("https://youtu.be/I_EQZxO9mqg");}
                        if (Application.loadedLevelName == "127"){
                        Application.OpenURL ("https://youtu.be/M5vXIyRwNCo");}
                        if (Application.loadedLevelName == "128"){
                        Application.OpenURL ("https://youtu.be/AXW6T-9MxyM");}
                        if (Application.loadedLevelName == "129"){
                        Application.OpenURL ("https://youtu.be/jUc_aC8Nu6k");}
                        // For a scene named "13", this branch fails because "13" is shorter than
                        // "130"; only the earlier "13" branch opens an address for it.
                        if (Application.loadedLevelName == "130"){
                        Application.OpenURL ("https://youtu.be/xuq-2npsnLk");}
                        if (Application.loadedLevelName == "131"){
                        Application.OpenURL ("https://youtu.be/GOG9s2zETng");}
                        if (Application.loadedLevelName == "132"){
                        Application.OpenURL ("https://youtu.be/18VRgfw3dTU");}
                        if (Application.loadedLevelName == "133"){
                        Application.OpenURL ("https://youtu.be/4gZ68FO6cBo");}
                        if (Application.loadedLevelName == "134"){
                        Application.OpenURL ("https://youtu.be/FAFaRQ3vuA8");}
                        // OpenURL is a static call on Application and needs no component state, so
                        // the method's only inputs are the scene name and the literals.
                        if (Application.loadedLevelName == "135"){
                        Application.OpenURL ("https://youtu.be/nkjY6h84iDs");}
                        if (Application.loadedLevelName == "136"){
                        Application.OpenURL ("https://youtu.be/i8B2-jkoR9g");}
                        if (Application.loadedLevelName == "137"){
                        Application.OpenURL ("https://youtu.be/OTiFRji81Mk");}
                        if (Application.loadedLevelName == "138"){
                        Application.OpenURL ("https://youtu.be/8UdFxl1eqW8");}
                        if (Application.loadedLevelName == "139"){
                        Application.OpenURL ("https://youtu.be/Kh3cZsKPlto");}
                        // Names start at "1" and there is no branch for "0", so a scene with that
                        // name opens nothing after a reward.
                        if (Application.loadedLevelName == "140"){
                        Application.OpenURL ("https://youtu.be/GY7RWCuvw4g");}
                        if (Application.loadedLevelName == "141"){
                        Application.OpenURL ("https://youtu.be/mUF2CGbucfE");}
                        if (Application.loadedLevelName == "142"){
                        Application.OpenURL ("https://youtu.be/lbM1owiNDI4");}
                        if (Application.loadedLevelName == "143"){
                        Application.OpenURL ("https://youtu.be/5nqABGtQKy0");}
                        if (Application.loadedLevelName == "144"){
                        Application.OpenURL ("https://youtu.be/MKVTFVmb0aY");}
                        // An unmatched name is neither logged nor reported: the method finishes
                        // its comparisons and returns, and the player sees nothing after watching
                        // the ad.
                        if (Application.loadedLevelName == "145"){
                        Application.OpenURL ("https://youtu.be/kdwVYUUihQ0");}
                        if (Application.loadedLevelName == "146"){
                        Application.OpenURL ("https://youtu.be/QlqnEFcqVlU");}
                        if (Application.loadedLevelName == "147"){
                        Application.OpenURL ("https://youtu.be/ylxJMSzpQno");}
                        if (Application.loadedLevelName == "148"){
                        Application.OpenURL ("https://youtu.be/fw-8htJg5u8");}
                        if (Application.loadedLevelName == "149"){
                        Application.OpenURL ("https://youtu.be/xtpG4o9tXnw");}
                        // Halfway through the list: with scene "150", one hundred forty-nine tests
                        // fail, this one opens its address, and two hundred fifty more fail before
                        // the method returns.
                        if (Application.loadedLevelName == "150"){
                        Application.OpenURL ("https://youtu.be/YquxFJOZ_qo");}
                        if (Application.loadedLevelName == "151"){
                        Application.OpenURL ("https://youtu.be/cm0ehi0d6wU");}
                        if (Application.loadedLevelName == "152"){
                        Application.OpenURL ("https://youtu.be/CsOgLH5bNLs");}
                        if (Application.loadedLevelName == "153"){
                        Application.OpenURL ("https://youtu.be/tNYv0OX1xys");}
                        if (Application.loadedLevelName == "154"){
                        Application.OpenURL ("https://youtu.be/sArIDY94VPE");}
                        // Addresses are passed verbatim, and no branch shares a variable with
                        // another, so a mistyped address affects only the level whose name guards
                        // it.
                        if (Application.loadedLevelName == "155"){
                        Application.OpenURL ("https://youtu.be/OiDUkiDsddA");}
                        if (Application.loadedLevelName == "156"){
                        Application.OpenURL ("https://youtu.be/OLlsa3Pm6ac");}
                        if (Application.loadedLevelName == "157"){
                        Application.OpenURL ("https://youtu.be/F7ZPX36SHng");}
                        if (Application.loadedLevelName == "158"){
                        Application.OpenURL ("https://youtu.be/Cp-vYoggBXQ");}
                        if (Application.loadedLevelName == "159"){
                        Application.OpenURL ("https://youtu.be/1TxnG8i6ZF0");}
                        // The comparison is ordinal, so the device's language or culture settings
                        // cannot change whether a name matches; "160" matches only the same three
                        // characters.
                        if (Application.loadedLevelName == "160"){
                        Application.OpenURL ("https://youtu.be/0_nFAASaqwI");}
                        if (Application.loadedLevelName == "161"){
                        Application.OpenURL ("https://youtu.be/rAuvznSEc3c");}
                        if (Application.loadedLevelName == "162"){
                        Application.OpenURL ("https://youtu.be/GmmHaaQp1YQ");}
                        if (Application.loadedLevelName == "163"){
                        Application.OpenURL ("https://youtu.be/W3o6Iy3pRVo");}
                        if (Application.loadedLevelName == "164"){
                        Application.OpenURL ("https://youtu.be/k8rMf_Y0QNk");}
                        // openSolutionVideo is private and is called only from HandleOnAdRewarded
                        // in this class, so it runs only after a reward; a tap never reaches this
                        // chain directly.
                        if (Application.loadedLevelName == "165"){
                        Application.OpenURL ("https://youtu.be/udrVIUBZz_I");}
                        if (Application.loadedLevelName == "166"){
                        Application.OpenURL ("https://youtu.be/XKiMqh9WoaU");}
                        if (Application.loadedLevelName == "167"){
                        Application.OpenURL ("https://youtu.be/jHQmMNBEnow");}
                        if (Application.loadedLevelName == "168"){
                        Application.OpenURL ("https://youtu.be/Y6qduAYZ8fA");}
                        if (Application.loadedLevelName == "169"){
                        Application.OpenURL ("https://youtu.be/fClGVt-QuSI");}
                        // Removing a pair makes that scene fall through the whole chain, with the
                        // same outcome as an unknown name: no address opens and no error is
                        // raised.
                        if (Application.loadedLevelName == "170"){
                        Application.OpenURL ("https://youtu.be/U2heT5ixer4");}
                        if (Application.loadedLevelName == "171"){
                        Application.OpenURL ("https://youtu.be/mhr1vs8mdtw");}
                        if (Application.loadedLevelName == "172"){
                        Application.OpenURL ("https://youtu.be/6qF__nT20z8");}
                        if (Application.loadedLevelName == "173"){
                        Application.OpenURL ("https://youtu.be/zcM3TuRpbhY");}
                        if (Application.loadedLevelName == "174"){
                        Application.OpenURL ("https://youtu.be/HcW1NvLYu68");}
                        // Tracing "175": it fails "17" and "1" on length, fails every other
                        // three-digit literal on at least one character, matches here, and
                        // produces exactly one OpenURL call.
                        if (Application.loadedLevelName == "175"){
                        Application.OpenURL ("https://youtu.be/U4w3XNyDVrE");}
                        if (Application.loadedLevelName == "176"){
                        Application.OpenURL ("https://youtu.be/t1Qipx7k_yc");}
                        if (Application.loadedLevelName == "177"){
                        Application.OpenURL ("https://youtu.be/wwDamieEW9Y");}
                        if (Application.loadedLevelName == "178"){
                        Application.OpenURL ("https://youtu.be/3fpSd1Ht6lY");}
                        if (Application.loadedLevelName == "179"){
                        Application.OpenURL ("https://youtu.be/M6Kvj_MhhqQ");}
                        // The literals run without gaps from "1" to "400", so the number of levels
                        // with a video equals the number of pairs; a scene "401" would need its
                        // own branch.
                        if (Application.loadedLevelName == "180"){
                        Application.OpenURL ("https://youtu.be/GM7WekW_P0s");}
                        if (Application.loadedLevelName == "181"){
                        Application.OpenURL ("https://youtu.be/JyLLENpxVyo");}
                        if (Application.loadedLevelName == "182"){
                        Application.OpenURL ("https://youtu.be/uvX6wvhxCqI");}
                        if (Application.loadedLevelName == "183"){
                        Application.OpenURL ("https://youtu.be/9BYCunxxBbA");}
                        if (Application.loadedLevelName == "184"){
                        Application.OpenURL ("https://youtu.be/8sCaAMx0V9E");}
                        // The braces on each line hold only the OpenURL call, and no branch
                        // changes state in this class, so evaluation order affects nothing beyond
                        // which call is made.
                        if (Application.loadedLevelName == "185"){
                        Application.OpenURL ("https://youtu.be/3ukxHAV1rJ4");}
                        if (Application.loadedLevelName == "186"){
                        Application.OpenURL ("https://youtu.be/lAZdIAWqV_o");}
                        if (Application.loadedLevelName == "187"){
                        Application.OpenURL ("https://youtu.be/5Oy49CfB-IU");}
                        if (Application.loadedLevelName == "188"){
                        Application.OpenURL ("https://youtu.be/YRMUfbvfceA");}
                        if (Application.loadedLevelName == "189"){
                        Application.OpenURL ("https://youtu.be/x3WuzE7Jwtw");}
                        // Two hundred ten branches remain after this one; for any name from "1" to
                        // "190" they all evaluate false, which costs comparisons and has no other
                        // effect.
                        if (Application.loadedLevelName == "190"){
                        Application.OpenURL ("https://youtu.be/WrYQnakplrA");}
                        if (Application.loadedLevelName == "191"){
                        Application.OpenURL ("https://youtu.be/F9KCcaGuthQ");}
                        if (Application.loadedLevelName == "192"){
                        Application.OpenURL ("https://youtu.be/UXBvtYAtQ4M");}
                        if (Application.loadedLevelName == "193"){
                        Application.OpenURL ("https://youtu.be/9gAJaumCcBs");}
                        if (Application.loadedLevelName == "194"){
                        Application.OpenURL ("https://youtu.be/-HZ6SkhMxHY");}
                        // The name is looked up on each reward, so one copy of this logic serves
                        // every scene the component is placed in, with no per-scene setup in
                        // Start.
                        if (Application.loadedLevelName == "195"){
                        Application.OpenURL ("https://youtu.be/9rSnd8iANkA");}
                        if (Application.loadedLevelName == "196"){
                        Application.OpenURL ("https://youtu.be/WFJ2DGCLAoI");}
                        if (Application.loadedLevelName == "197"){
                        Application.OpenURL ("https://youtu.be/aSaFDMS1uH8");}
                        if (Application.loadedLevelName == "198"){
                        Application.OpenURL ("https://youtu.be/HkJ9e6PknSI");}
                        if (Application.loadedLevelName == "199"){
                        Application.OpenURL ("https://youtu.be/bZTF9AaQUTM");}
                        // Worked example: scene "200" fails "20" and "2" on length, differs from
                        // "201" through "209" in its last character, and matches only here.
                        if (Application.loadedLevelName == "200"){
                        Application.OpenURL ("https://youtu.be/iLuT9zR6N0M");}
                        if (Application.loadedLevelName == "201"){
                        Application.OpenURL ("https://youtu.be/nmCbDha75kQ");}
                        if (Application.loadedLevelName == "202"){
                        Application.OpenURL ("https://youtu.be/Nn43XqOpiYk");}
                        if (Application.loadedLevelName == "203"){
                        Application.OpenURL ("https://youtu.be/484v-Pgt8uE");}
                        if (Application.loadedLevelName == "204"){
                        Application.OpenURL ("https://youtu.be/-XK4mTGa6xA");}
                        // A name that adds a suffix, such as "205b", fails here and everywhere
                        // else, because the whole string must match, not just its leading digits.
                        if (Application.loadedLevelName == "205"){
                        Application.OpenURL ("https://youtu.be/-6zhnjnlTAo");}
                        if (Application.loadedLevelName == "206"){
                        Application.OpenURL ("https://youtu.be/WpNYHEWYSVw");}
                        if (Application.loadedLevelName == "207"){
                        Application.OpenURL ("https://youtu.be/GW9v3glgMpI");}
                        if (Application.loadedLevelName == "208"){
                        Application.OpenURL ("https://youtu.be/qnB2IeLQhSk");}
                        if (Application.loadedLevelName == "209"){
                        Application.OpenURL ("https://youtu.be/xxMY-A_xA1o");}
                        // The literals are compile-time constants compared without parsing; a name
                        // such as "0210" would equal 210 as an integer but is rejected by this
                        // string test.
                        if (Application.loadedLevelName == "210"){
                        Application.OpenURL ("https://youtu.be/n-m3D1Us9r0");}
                        if (Application.loadedLevelName == "211"){
                        Application.OpenURL ("https://youtu.be/evDRCsfoekU");}
                        if (Application.loadedLevelName == "212"){
                        Application.OpenURL ("https://youtu.be/Z_2J0CGVSzs");}
                        if (Application.loadedLevelName == "213"){
                        Application.OpenURL ("https://youtu.be/0jQHuj73lak");}
                        if (Application.loadedLevelName == "214"){
                        Application.OpenURL ("https://youtu.be/DFZmzBPl8TY");}
                        // Nothing in the chain checks whether the device can reach the network;
                        // OpenURL is called regardless, and what happens offline is left to the
                        // platform.
                        if (Application.loadedLevelName == "215"){
                        Application.OpenURL ("https://youtu.be/sExWcAbWI94");}
                        if (Application.loadedLevelName == "216"){
                        Application.OpenURL ("https://youtu.be/nva0581qKVM");}
                        if (Application.loadedLevelName == "217"){
                        Application.OpenURL ("https://youtu.be/yPnfrzlBCIk");}
                        if (Application.loadedLevelName == "218"){
                        Application.OpenURL ("https://youtu.be/XBiURhxChQ4");}
                        if (Application.loadedLevelName == "219"){
                        Application.OpenURL ("https://youtu.be/bjUHGXFEbfM");}
                        // The branches follow level order so the line for a given level is easy to
                        // find by its number; the program itself does not rely on that order.
                        if (Application.loadedLevelName == "220"){
                        Application.OpenURL ("https://youtu.be/uoLBEvC43kk");}
                        if (Application.loadedLevelName == "221"){
                        Application.OpenURL ("https://youtu.be/MfaRAg0mRLI");}
                        if (Application.loadedLevelName == "222"){
                        Application.OpenURL ("https://youtu.be/4EMrsrz47Dw");}
                        if (Application.loadedLevelName == "223"){
                        Application.OpenURL ("https://youtu.be/1oW1vZ0pkY0");}
                        if (Application.loadedLevelName == "224"){
                        Application.OpenURL ("https://youtu.be/Yk3u9KV6J0Y");}
                        // For scene "225", every condition before this one compares false; many of
                        // those tests already differ at the first character and end early.
                        if (Application.loadedLevelName == "225"){
                        Application.OpenURL ("https://youtu.be/gexpyynJRB8");}
                        if (Application.loadedLevelName == "226"){
                        Application.OpenURL ("https://youtu.be/TejnZAyOj5g");}
                        if (Application.loadedLevelName == "227"){
                        Application.OpenURL ("https://youtu.be/mKM84mS1dHY");}
                        if (Application.loadedLevelName == "228"){
                        Application.OpenURL ("https://youtu.be/Xs_ccqJDOA8");}
                        if (Application.loadedLevelName == "229"){
                        Application.OpenURL ("https://youtu.be/JF8bE_sIb_w");}
                        // The method returns right after the remaining comparisons, so the reward
                        // callback completes without waiting for the opened page or for the
                        // player.
                        if (Application.loadedLevelName == "230"){
                        Application.OpenURL ("https://youtu.be/hSldFrfIkEo");}
                        if (Application.loadedLevelName == "231"){
                        Application.OpenURL ("https://youtu.be/4wKQZm0gMZs");}
                        if (Application.loadedLevelName == "232"){
                        Application.OpenURL ("https://youtu.be/wpcvK5H5zEo");}
                        if (Application.loadedLevelName == "233"){
                        Application.OpenURL ("https://youtu.be/4GAmjw4A8u8");}
                        if (Application.loadedLevelName == "234"){
                        Application.OpenURL ("https://youtu.be/OpUCrArRx2I");}
                        // Application.loadedLevelName reports the last loaded level, so that
                        // level's name is the one matched here.
                        if (Application.loadedLevelName == "235"){
                        Application.OpenURL ("https://youtu.be/K5cZUpjCDeA");}
                        if (Application.loadedLevelName == "236"){
                        Application.OpenURL ("https://youtu.be/Yu-HuQc-FBU");}
                        if (Application.loadedLevelName == "237"){
                        Application.OpenURL ("https://youtu.be/e9kzT5MlMg4");}
                        if (Application.loadedLevelName == "238"){
                        Application.OpenURL ("https://youtu.be/X4p4pYxOu4Q");}
                        if (Application.loadedLevelName == "239"){
                        Application.OpenURL ("https://youtu.be/MyTpsVo6J2Q");}
                        // Putting an else before each if would stop evaluation after the first
                        // match without changing the result, since at most one literal can equal
                        // the name.
                        if (Application.loadedLevelName == "240"){
                        Application.OpenURL ("https://youtu.be/HKUCqcw3Auo");}
                        if (Application.loadedLevelName == "241"){
                        Application.OpenURL ("https://youtu.be/-kCv4zDArpE");}
                        if (Application.loadedLevelName == "242"){
                        Application.OpenURL ("https://youtu.be/oKVEe7owB9Y");}
                        if (Application.loadedLevelName == "243"){
                        Application.OpenURL ("https://youtu.be/o6Jc6uE1GFQ");}
                        if (Application.loadedLevelName == "244"){
                        Application.OpenURL ("https://youtu.be/2fIoJ6MikSE");}
                        // The name literal and the address literal sit on adjacent lines and form
                        // a pair; the condition line alone decides which level the address below
                        // it belongs to.
                        if (Application.loadedLevelName == "245"){
                        Application.OpenURL ("https://youtu.be/3gXH9oycAUc");}
                        if (Application.loadedLevelName == "246"){
                        Application.OpenURL ("https://youtu.be/u6y_sjuh1WA");}
                        if (Application.loadedLevelName == "247"){
                        Application.OpenURL ("https://youtu.be/8BFH73Rsl_w");}
                        if (Application.loadedLevelName == "248"){
                        Application.OpenURL ("https://youtu.be/JuRXfcnFUSs");}
                        if (Application.loadedLevelName == "249"){
                        Application.OpenURL ("https://youtu.be/9DySjv-BZnw");}
                        // Scene "25" is not caught here, and scene "250" is not caught by the "25"
                        // branch; both comparisons fail on length before any character is
                        // examined.
                        if (Application.loadedLevelName == "250"){
                        Application.OpenURL ("https://youtu.be/LA2WfNGsfi0");}
                        if (Application.loadedLevelName == "251"){
                        Application.OpenURL ("https://youtu.be/cThjpmY45XE");}
                        if (Application.loadedLevelName == "252"){
                        Application.OpenURL ("https://youtu.be/ma4swJv8M8s");}
                        if (Application.loadedLevelName == "253"){
                        Application.OpenURL ("https://youtu.be/ieUyevuXkF4");}
                        if (Application.loadedLevelName == "254"){
                        Application.OpenURL ("https://youtu.be/h9LnoJwYvCM");}
                        // 255 here is only a level name; the comparison is on text, so no byte or
                        // integer limit applies, and names above it, up to "400", work the same
                        // way.
                        if (Application.loadedLevelName == "255"){
                        Application.OpenURL ("https://youtu.be/axfCbJCK4fA");}
                        if (Application.loadedLevelName == "256"){
                        Application.OpenURL ("https://youtu.be/AqR9A_ChdbI");}
                        if (Application.loadedLevelName == "257"){
                        Application.OpenURL ("https://youtu.be/5eCUOQshZFI");}
                        if (Application.loadedLevelName == "258"){
                        Application.OpenURL ("https://youtu.be/wAiL5MHy8Vk");}
                        if (Application.loadedLevelName == "259"){
                        Application.OpenURL ("https://youtu.be/ViJ6PD3zkJ8");}
                        // Each branch stands alone, so a level's entry can be checked by loading
                        // that scene and earning one reward; no other branch can open an address
                        // for it.
                        if (Application.loadedLevelName == "260"){
                        Application.OpenURL ("https://youtu.be/OE2mWokI82A");}
                        if (Application.loadedLevelName == "261"){
                        Application.OpenURL ("https://youtu.be/mDQmdGEiwrE");}
                        if (Application.loadedLevelName == "262"){
                        Application.OpenURL ("https://youtu.be/YIhD-Y6cI3c");}
                        if (Application.loadedLevelName == "263"){
                        Application.OpenURL ("https://youtu.be/7y9XrKu9UKI");}
                        if (Application.loadedLevelName == "264"){
                        Application.OpenURL ("https://youtu.be/7y9XrKu9UKI");}
                        if (Application.loadedLevelName == "265"){
                        Application.OpenURL ("https://youtu.be/uhqKWC9y6FE");}
                        if (Application.loadedLevelName == "266"){
                        Application.OpenURL ("https://youtu.be/KX0tB7umskQ");}
                        if (Application.loadedLevelName == "267"){
                        Application.OpenURL ("https://youtu.be/D_xum9K-FYA");}
                        if (Application.loadedLevelName == "268"){
                        Application.OpenURL ("https://youtu.be/RjqC1D7Sgxc");}
                        if (Application.loadedLevelName == "269"){
                        Application.OpenURL ("https://youtu.be/hJu8iP8IDa0");}
                        // Names "27" and "2" reach this line and fail; each short name is caught
                        // only by its own exact literal, however many longer literals begin with
                        // the same digits.
                        if (Application.loadedLevelName == "270"){
                        Application.OpenURL ("https://youtu.be/UaPzrWuzNAc");}
                        if (Application.loadedLevelName == "271"){
                        Application.OpenURL ("https://youtu.be/ciGuXxFKdNo");}
                        if (Application.loadedLevelName == "272"){
                        Application.OpenURL ("https://youtu.be/DqJTGnRom3Y");}
                        if (Application.loadedLevelName == "273"){
                        Application.OpenURL ("https://youtu.be/VDw_kSJiKx8");}
                        if (Application.loadedLevelName == "274"){
                        Application.OpenURL ("https://youtu.be/vilpgjfimsY");}
                        if (Application.loadedLevelName == "275"){
                        Application.OpenURL ("https://youtu.be/vVq89VYr5Og");}
                        if (Application.loadedLevelName == "276"){
                        Application.OpenURL ("https://youtu.be/8O0KXYh0_GM");}
                        if (Application.loadedLevelName == "277"){
                        Application.OpenURL ("https://youtu.be/q9IY8fA0aH0");}
                        if (Application.loadedLevelName == "278"){
                        Application.OpenURL ("https://youtu.be/ki0ZEYA-1vo");}
                        if (Application.loadedLevelName == "279"){
                        Application.OpenURL ("https://youtu.be/kCL4KoXDn_k");}
                        // Nothing is cached between calls: the chain reruns from the top on every
                        // reward, so a scene loaded later always gets its own address, not the
                        // previous scene's.
                        if (Application.loadedLevelName == "280"){
                        Application.OpenURL ("https://youtu.be/Iu6wJIVvV6Y");}
                        if (Application.loadedLevelName == "281"){
                        Application.OpenURL ("https://youtu.be/uhsymriuHf4");}
                        if (Application.loadedLevelName == "282"){
                        Application.OpenURL ("https://youtu.be/cnPqcPA4q4s");}
                        if (Application.loadedLevelName == "283"){
                        Application.OpenURL ("https://youtu.be/xJ_8u8dspNA");}
                        if (Application.loadedLevelName == "284"){
                        Application.OpenURL ("https://youtu.be/sR3NV-lsE34");}
                        if (Application.loadedLevelName == "285"){
                        Application.OpenURL ("https://youtu.be/rMwo0hh7kME");}
                        if (Application.loadedLevelName == "286"){
                        Application.OpenURL ("https://youtu.be/v9Ijf1-UMUU");}
                        if (Application.loadedLevelName == "287"){
                        Application.OpenURL ("https://youtu.be/CWTJVyA2G3A");}
                        if (Application.loadedLevelName == "288"){
                        Application.OpenURL ("https://youtu.be/i4-UHR82-0s");}
                        if (Application.loadedLevelName == "289"){
                        Application.OpenURL ("https://youtu.be/lJFK6mzuCJA");}
                        // The method runs synchronously inside the reward callback, so the address
                        // has been handed to OpenURL before HandleOnAdRewarded returns.
                        if (Application.loadedLevelName == "290"){
                        Application.OpenURL ("https://youtu.be/_FKAjQ1-Hk4");}
                        if (Application.loadedLevelName == "291"){
                        Application.OpenURL ("https://youtu.be/m7rK3oXa4VY");}
                        if (Application.loadedLevelName == "292"){
                        Application.OpenURL ("https://youtu.be/5FmbUWm81E4");}
                        if (Application.loadedLevelName == "293"){
                        Application.OpenURL ("https://youtu.be/4sSn2nJ9pvo");}
                        if (Application.loadedLevelName == "294"){
                        Application.OpenURL ("https://youtu.be/R4kCmrOeTzQ");}
                        if (Application.loadedLevelName == "295"){
                        Application.OpenURL ("https://youtu.be/uk19ogL3-ts");}
                        if (Application.loadedLevelName == "296"){
                        Application.OpenURL ("https://youtu.be/xOfc_wnmUbI");}
                        if (Application.loadedLevelName == "297"){
                        Application.OpenURL ("https://youtu.be/FlROYS8XBkM");}
                        if (Application.loadedLevelName == "298"){
                        Application.OpenURL ("https://youtu.be/KmRkfBGSk_w");}
                        if (Application.loadedLevelName == "299"){
                        Application.OpenURL ("https://youtu.be/SDu0_Vfqyws");}
                        // Tracing "300": it fails "30" and "3" on length, fails "299" at the first
                        // character, and matches here; the hundred branches after it then compare
                        // false.
                        if (Application.loadedLevelName == "300"){
                        Application.OpenURL ("https://youtu.be/KGbGiV351Rw");}
                        if (Application.loadedLevelName == "301"){
                        Application.OpenURL ("https://youtu.be/muvU9WOM4rM");}
                        if (Application.loadedLevelName == "302"){
                        Application.OpenURL ("https://youtu.be/0YZuESB7vqA");}
                        if (Application.loadedLevelName == "303"){
                        Application.OpenURL ("https://youtu.be/bZu5OSZXyKI");}
                        if (Application.loadedLevelName == "304"){
                        Application.OpenURL ("https://youtu.be/4Q16ZY-rgPM");}
                        if (Application.loadedLevelName == "305"){
                        Application.OpenURL ("https://youtu.be/4BmsbQfXUDE");}
                        if (Application.loadedLevelName == "306"){
                        Application.OpenURL ("https://youtu.be/qLbOLvAVKiQ");}
                        if (Application.loadedLevelName == "307"){
                        Application.OpenURL ("https://youtu.be/snjgH0y927Y");}
                        if (Application.loadedLevelName == "308"){
                        Application.OpenURL ("https://youtu.be/QMyuP_fNdps");}
                        if (Application.loadedLevelName == "309"){
                        Application.OpenURL ("https://youtu.be/c7Ik49K7IMQ");}
                        // Under ordinal comparison, digits in another script, such as full-width
                        // digits, do not equal these ASCII literals, so such a name opens nothing.
                        if (Application.loadedLevelName == "310"){
                        Application.OpenURL ("https://youtu.be/VhuS4vAIztk");}
                        if (Application.loadedLevelName == "311"){
                        Application.OpenURL ("https://youtu.be/AP5sTmrcK8Y");}
                        if (Application.loadedLevelName == "312"){
                        Application.OpenURL ("https://youtu.be/IE05WkpApK0");}
                        if (Application.loadedLevelName == "313"){
                        Application.OpenURL ("https://youtu.be/x5q5Hz5InRU");}
                        if (Application.loadedLevelName == "314"){
                        Application.OpenURL ("https://youtu.be/FXN8nS-Xm0w");}
                        if (Application.loadedLevelName == "315"){
                        Application.OpenURL ("https://youtu.be/oK8_ef4Lr84");}
                        if (Application.loadedLevelName == "316"){
                        Application.OpenURL ("https://youtu.be/zZsNIpsxDk0");}
                        if (Application.loadedLevelName == "317"){
                        Application.OpenURL ("https://youtu.be/s40tfQX1fF8");}
                        if (Application.loadedLevelName == "318"){
                        Application.OpenURL ("https://youtu.be/KtZ3DQQVNfI");}
                        if (Application.loadedLevelName == "319"){
                        Application.OpenURL ("https://youtu.be/c5Dcw6rgTvQ");}
                        // A change to the address in one branch cannot affect any other level,
                        // since each branch reads the shared scene name but writes nothing.
                        if (Application.loadedLevelName == "320"){
                        Application.OpenURL ("https://youtu.be/UtqoxTd0hAk");}
                        if (Application.loadedLevelName == "321"){
                        Application.OpenURL ("https://youtu.be/ZsEKF3Gd0LU");}
                        if (Application.loadedLevelName == "322"){
                        Application.OpenURL ("https://youtu.be/4gNi77qVXG8");}
                        if (Application.loadedLevelName == "323"){
                        Application.OpenURL ("https://youtu.be/hZSBQ2xVeY0");}
                        if (Application.loadedLevelName == "324"){
                        Application.OpenURL ("https://youtu.be/lKH3uzrRtiM");}
                        if (Application.loadedLevelName == "325"){
                        Application.OpenURL ("https://youtu.be/xMDapk3IVqI");}
                        if (Application.loadedLevelName == "326"){
                        Application.OpenURL ("https://youtu.be/s2qCEnTrwuw");}
                        if (Application.loadedLevelName == "327"){
                        Application.OpenURL ("https://youtu.be/lVfdxxh8a2M");}
                        if (Application.loadedLevelName == "328"){
                        Application.OpenURL ("https://youtu.be/0LbO2d-Tumg");}
                        if (Application.loadedLevelName == "329"){
                        Application.OpenURL ("https://youtu.be/EASSGpx12Nw");}
                        // For each level, the literal in the condition must equal the scene name,
                        // and the string passed to OpenURL is exactly what the platform receives.
                        if (Application.loadedLevelName == "330"){
                        Application.OpenURL ("https://youtu.be/ctzxlWCYzYg");}
                        if (Application.loadedLevelName == "331"){
                        Application.OpenURL ("https://youtu.be/Eg7BjnEOkhQ");}
                        if (Application.loadedLevelName == "332"){
                        Application.OpenURL ("https://youtu.be/BB9S4yE8NnU");}
                        if (Application.loadedLevelName == "333"){
                        Application.OpenURL ("https://youtu.be/YowitC2MYJw");}
                        if (Application.loadedLevelName == "334"){
                        Application.OpenURL ("https://youtu.be/GJuVb9tlccc");}
                        if (Application.loadedLevelName == "335"){
                        Application.OpenURL ("https://youtu.be/nDFunkCReEg");}
                        if (Application.loadedLevelName == "336"){
                        Application.OpenURL ("https://youtu.be/l80_qfa7VNw");}
                        if (Application.loadedLevelName == "337"){
                        Application.OpenURL ("https://youtu.be/-F-p3-LVEAI");}
                        if (Application.loadedLevelName == "338"){
                        Application.OpenURL ("https://youtu.be/3KHV7_OTaR4");}
                        if (Application.loadedLevelName == "339"){
                        Application.OpenURL ("https://youtu.be/cmOSKP3F4fI");}
                        // At three hundred forty, sixty branches remain; they run regardless of
                        // this match and all compare false for this name.
                        if (Application.loadedLevelName == "340"){
                        Application.OpenURL ("https://youtu.be/JFw7xRSqfnk");}
                        if (Application.loadedLevelName == "341"){
                        Application.OpenURL ("https://youtu.be/6AqDuVUz0wg");}
                        if (Application.loadedLevelName == "342"){
                        Application.OpenURL ("https://youtu.be/U7lWF1LdRPI");}
                        if (Application.loadedLevelName == "343"){
                        Application.OpenURL ("https://youtu.be/pdCnQEhlbQs");}
                        if (Application.loadedLevelName == "344"){
                        Application.OpenURL ("https://youtu.be/6eu_QTGuBU0");}
                        if (Application.loadedLevelName == "345"){
                        Application.OpenURL ("https://youtu.be/fCGr12ueI0U");}
                        if (Application.loadedLevelName == "346"){
                        Application.OpenURL ("https://youtu.be/A2f9ZVlFmbo");}
                        if (Application.loadedLevelName == "347"){
                        Application.OpenURL ("https://youtu.be/b3XbX0OiOnU");}
                        if (Application.loadedLevelName == "348"){
                        Application.OpenURL ("https://youtu.be/yKtqOXWEbBI");}
                        if (Application.loadedLevelName == "349"){
                        Application.OpenURL ("https://youtu.be/5aWueXBMjIc");}
                        // There is no range test, only equality, so "350" is matched purely as a
                        // label, and levels need not be numbered in sequence for the lookup to
                        // work.
                        if (Application.loadedLevelName == "350"){
                        Application.OpenURL ("https://youtu.be/zXdO0c_vRPs");}
                        if (Application.loadedLevelName == "351"){
                        Application.OpenURL ("https://youtu.be/nEXWoLmrlh0");}
                        if (Application.loadedLevelName == "352"){
                        Application.OpenURL ("https://youtu.be/__JNvRu-1Cc");}
                        if (Application.loadedLevelName == "353"){
                        Application.OpenURL ("https://youtu.be/r_IWumZakFQ");}
                        if (Application.loadedLevelName == "354"){
                        Application.OpenURL ("https://youtu.be/jV6wqOchdFM");}
                        if (Application.loadedLevelName == "355"){
                        Application.OpenURL ("https://youtu.be/50vf4TlAwcY");}
                        if (Application.loadedLevelName == "356"){
                        Application.OpenURL ("https://youtu.be/Nrnm8zHvQyQ");}
                        if (Application.loadedLevelName == "357"){
                        Application.OpenURL ("https://youtu.be/AIbVUt5qF30");}
                        if (Application.loadedLevelName == "358"){
                        Application.OpenURL ("https://youtu.be/Xpfe4IxYFy4");}
                        if (Application.loadedLevelName == "359"){
                        Application.OpenURL ("https://youtu.be/ZqlPyprbuys");}
                        // Each listed name is checked once and opens the address written beneath
                        // it; with any listed name active, exactly one OpenURL call is made per
                        // reward.
                        if (Application.loadedLevelName == "360"){
                        Application.OpenURL ("https://youtu.be/tXomsEvhPIM");}
                        if (Application.loadedLevelName == "361"){
                        Application.OpenURL ("https://youtu.be/UrwfRyZYgTA");}
                        if (Application.loadedLevelName == "362"){
                        Application.OpenURL ("https://youtu.be/tXomsEvhPIM");}
                        if (Application.loadedLevelName == "363"){
                        Application.OpenURL ("https://youtu.be/1O2A6rHFx70");}
                        if (Application.loadedLevelName == "364"){
                        Application.OpenURL ("https://youtu.be/IogNcokRimU");}
                        if (Application.loadedLevelName == "365"){
                        Application.OpenURL ("https://youtu.be/sJD8MU1SJ9c");}
                        if (Application.loadedLevelName == "366"){
                        Application.OpenURL ("https://youtu.be/fqCrKjsYYuM");}
                        if (Application.loadedLevelName == "367"){
                        Application.OpenURL ("https://youtu.be/gSCwAR-t3L8");}
                        if (Application.loadedLevelName == "368"){
                        Application.OpenURL ("https://youtu.be/4ZNIlliy9uo");}
                        if (Application.loadedLevelName == "369"){
                        Application.OpenURL ("https://youtu.be/DUKQe2wNDGI");}
                        // The method touches no field of this class, so its result depends on the
                        // scene name alone and not on the state of the cached ad object.
                        if (Application.loadedLevelName == "370"){
                        Application.OpenURL ("https://youtu.be/TIrAnscXduY");}
                        if (Application.loadedLevelName == "371"){
                        Application.OpenURL ("https://youtu.be/gHdF_k-xUV4");}
                        if (Application.loadedLevelName == "372"){
                        Application.OpenURL ("https://youtu.be/PspIvgWiLac");}
                        if (Application.loadedLevelName == "373"){
                        Application.OpenURL ("https://youtu.be/ZkEPYSMgXw4");}
                        if (Application.loadedLevelName == "374"){
                        Application.OpenURL ("https://youtu.be/ImZUnSgrxsw");}
                        if (Application.loadedLevelName == "375"){
                        Application.OpenURL ("https://youtu.be/A1DaFdPoAW8");}
                        if (Application.loadedLevelName == "376"){
                        Application.OpenURL ("https://youtu.be/uaq-mLaUBSo");}
                        if (Application.loadedLevelName == "377"){
                        Application.OpenURL ("https://youtu.be/dopCa3e4fEQ");}
                        if (Application.loadedLevelName == "378"){
                        Application.OpenURL ("https://youtu.be/BwFrxo6S3rU");}
                        if (Application.loadedLevelName == "379"){
                        Application.OpenURL ("https://youtu.be/PXCoiOb2mw0");}
                        // For scenes in this range, about three hundred eighty comparisons come
                        // before the match; the cost grows with the number of branches, not with
                        // the numeric value of the name.
                        if (Application.loadedLevelName == "380"){
                        Application.OpenURL ("https://youtu.be/hLNOgTxdqFU");}
                        if (Application.loadedLevelName == "381"){
                        Application.OpenURL ("https://youtu.be/7hYPv83nDTU");}
                        if (Application.loadedLevelName == "382"){
                        Application.OpenURL ("https://youtu.be/u1Pl5n1yI0U");}
                        if (Application.loadedLevelName == "383"){
                        Application.OpenURL ("https://youtu.be/AyLAw95BGj0");}
                        if (Application.loadedLevelName == "384"){
                        Application.OpenURL ("https://youtu.be/zK9DisjzC2E");}
                        if (Application.loadedLevelName == "385"){
                        Application.OpenURL ("https://youtu.be/W7g-qCSNg84");}
                        if (Application.loadedLevelName == "386"){
                        Application.OpenURL ("https://youtu.be/78X3vy1RFP8");}
                        if (Application.loadedLevelName == "387"){
                        Application.OpenURL ("https://youtu.be/4hGC2bBQA2Y");}
                        if (Application.loadedLevelName == "388"){
                        Application.OpenURL ("https://youtu.be/zHN5OOEcBSo");}
                        if (Application.loadedLevelName == "389"){
                        Application.OpenURL ("https://youtu.be/0C4Lm8W-LVQ");}
                        // Ten branches remain before the chain ends; levels beyond them need new
                        // pairs after the last one, because nothing extends the list
                        // automatically.
                        if (Application.loadedLevelName == "390"){
                        Application.OpenURL ("https://youtu.be/wo0o0EvAxGw");}
                        if (Application.loadedLevelName == "391"){
                        Application.OpenURL ("https://youtu.be/4GRMUkOB6Nw");}
                        if (Application.loadedLevelName == "392"){
                        Application.OpenURL ("https://youtu.be/pTa8uE6i3tA");}
                        if (Application.loadedLevelName == "393"){
                        Application.OpenURL ("https://youtu.be/vt0CHPIJNO4");}
                        if (Application.loadedLevelName == "394"){
                        Application.OpenURL ("https://youtu.be/FuPIvLr2sVI");}
                        if (Application.loadedLevelName == "395"){
                        Application.OpenURL ("https://youtu.be/zmE2gwgP9Qg");}
                        if (Application.loadedLevelName == "396"){
                        Application.OpenURL ("https://youtu.be/UEJGT85tv08");}
                        if (Application.loadedLevelName == "397"){
                        Application.OpenURL ("https://youtu.be/W-sAIYkPEc0");}
                        if (Application.loadedLevelName == "398"){
                        Application.OpenURL ("https://youtu.be/rE7TqhLVz1k");}
                        if (Application.loadedLevelName == "399"){
                        Application.OpenURL ("https://youtu.be/aAJJHXpxgqg");}
                        // This is the final branch: once this comparison finishes, the method
                        // returns whether or not any branch matched, with no default action for
                        // names outside "1" to "400".
                        if (Application.loadedLevelName == "400"){
                        Application.OpenURL ("https://youtu.be/s3RomLzBSKI");}
            }
}
