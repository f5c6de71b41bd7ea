/*
 * Records which of twenty player slots is chosen by adjusting twenty shared counters and saving
 * them to PlayerPrefs. SelPlayerActive reads the MenuBBK field Select_Player. It adds one to the
 * counter numbered Select_Player + 1, subtracts one from each of the other nineteen, and then
 * stores all twenty under keys that spell out the field names. Select_Player must be set before
 * the call, because it is the only input. Values outside 0 to 19 leave every counter and every
 * stored key as it was.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public partial class MenuBBK : MonoBehaviour, IRewardedVideoAdListener
{
    /// <summary>
    /// Each call changes the counters relative to their current values rather than setting fixed
    /// numbers. Start with all twenty at 0 and Select_Player at 3: ActivePlayer4 becomes 1 and the
    /// rest become -1. A second call with 3 gives 2 and -2. If the second call uses 5 instead,
    /// ActivePlayer4 drops back to 0, ActivePlayer6 goes from -1 to 0, and the other eighteen reach
    /// -2. The result therefore depends on how many calls ran and in what order, since nothing here
    /// resets or bounds the counters.
    /// </summary>
    void SelPlayerActive()
    {
    	// The chain tests Select_Player against each literal from 0 to 19 in turn, and only the
    	// first match runs. Branch k raises ActivePlayer(k+1), so the field number is always one
    	// higher than the selection value. A negative value, or one above 19, matches no branch,
    	// and the method returns without touching any field or key.
    	if (Select_Player == 0)
    	{
    		// Selection 0 maps to ActivePlayer1, which gains one, so a value of 4 becomes 5.
    		ActivePlayer1 = ActivePlayer1 + 1;
        	// The other nineteen counters each lose one. The gap between ActivePlayer1 and any
        	// other counter therefore widens by two: from 0 and 0 it becomes 1 and -1.
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Writing starts only after all twenty fields are updated. Every key is written, not
        	// just the raised one, because every counter changed. SetInt places the value in
        	// Unity's preference store, which reaches disk when PlayerPrefs.Save runs or the
        	// application quits; this method calls neither. Each key string matches its field
        	// name, so the value under "ActivePlayer1" equals the field after the call.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 1)
    	{
    		// Under selection 1, ActivePlayer1 now moves down with the others. A selection-0 call
    		// followed by this one therefore leaves ActivePlayer1 back at its starting value: +1,
    		// then -1.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	// ActivePlayer2 is the counter raised here. After a selection-0 call it sits at -1,
        	// and this line brings it back to 0.
        	ActivePlayer2 = ActivePlayer2 + 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// All twenty keys are rewritten, including the eighteen that change by -1 in every
        	// branch. A later read of these keys returns the values the fields hold after this
        	// call.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 2)
    	{
    		// Selection 2 has the same shape as the others: nineteen decrements and one increment,
    		// here on the third field.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	// ActivePlayer3 rises by one. Starting from 7, it becomes 8, while any other counter
        	// at 7 drops to 6.
        	ActivePlayer3 = ActivePlayer3 + 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Saving after the arithmetic matters. If the writes came first, the store would hold
        	// the previous values and lag one step behind the fields.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 3)
    	{
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	// Selection 3 raises ActivePlayer4. In every branch the sum of the counters changes by
        	// 1 minus 19, so each matching call lowers the total by 18. Twenty zeros that sum to 0
        	// end up summing to -18.
        	ActivePlayer4 = ActivePlayer4 + 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Every line pairs a key with the field of the same number, so "ActivePlayer4"
        	// receives the value just raised.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 4)
    	{
    		// Selection 4 lowers the first four counters before it reaches the raised one. The
    		// order of these statements does not change the result, because each line touches a
    		// different field.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	// ActivePlayer5 gains one. If every counter starts at 2, this one ends at 3 and the
        	// other nineteen end at 1.
        	ActivePlayer5 = ActivePlayer5 + 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Keys are rewritten in field order from 1 to 20, and none is skipped, so all twenty
        	// names hold the new values when the block ends.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 5)
    	{
    		// Selection 5 targets the sixth counter, so its increment comes after five decrements.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	// ActivePlayer6 rises by one. A call with selection 5 followed by one with selection 0
        	// leaves ActivePlayer6 and ActivePlayer1 at their starting values: each gains one in
        	// one call and loses one in the other. The other eighteen end two lower.
        	ActivePlayer6 = ActivePlayer6 + 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Writes the updated values, including the raised ActivePlayer6, under the same twenty
        	// keys used by every branch.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 6)
    	{
    		// Selection 6 lowers ActivePlayer1 through ActivePlayer6 here, and ActivePlayer8
    		// through ActivePlayer20 below.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	// ActivePlayer7 is raised, its number being the selection value 6 plus one.
        	ActivePlayer7 = ActivePlayer7 + 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Storing all twenty keeps the saved counters equal to the fields, including the
        	// nineteen that were lowered.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 7)
    	{
    		// Selection 7 picks the eighth counter. The seven fields above it drop by one.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	// ActivePlayer8 gains one. After three earlier calls with other selections, starting
        	// from 0, it sits at -3, and this line makes it -2.
        	ActivePlayer8 = ActivePlayer8 + 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Keys "ActivePlayer1" through "ActivePlayer20" are rewritten with the values just
        	// computed.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 8)
    	{
    		// Under selection 8, the first eight counters drop by one.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	// ActivePlayer9 rises. Running selection 8 n times from all zeros leaves it at n and
        	// every other counter at minus n.
        	ActivePlayer9 = ActivePlayer9 + 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Because every key is written on every matching call, the stored set mirrors the
        	// whole field set after any selection from 0 to 19.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 9)
    	{
    		// Selection 9 lowers the first nine counters before raising the tenth.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	// ActivePlayer10 gains one, so from 0 it becomes 1 while the others become -1.
        	ActivePlayer10 = ActivePlayer10 + 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Stores the raised tenth counter in the same pass as the nineteen lowered ones.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 10)
    	{
    		// Selection 10 lowers the first ten counters. The raised field is the first whose
    		// number goes past ten.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	// ActivePlayer11 gains one. With all counters at 5 beforehand, it ends at 6 and the
        	// rest at 4.
        	ActivePlayer11 = ActivePlayer11 + 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// All twenty keys receive the post-call values, matched to fields by their number.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 11)
    	{
    		// Selection 11 lowers ActivePlayer1 through ActivePlayer11.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	// ActivePlayer12 rises by one. Alternating selection 11 and then 12 from zero moves
        	// ActivePlayer12 to +1 and back to 0, and ActivePlayer13 to -1 and back to 0. Every
        	// other counter is at -2 after the pair.
        	ActivePlayer12 = ActivePlayer12 + 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Rewrites every key with the values just set, so the store matches the fields again.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 12)
    	{
    		// Selection 12 lowers the first twelve counters by one each.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	// ActivePlayer13 gains one, the only positive change in this branch.
        	ActivePlayer13 = ActivePlayer13 + 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Saves all twenty after the arithmetic, so "ActivePlayer13" holds the raised value.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 13)
    	{
    		// Selection 13 drops the first thirteen counters.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	// ActivePlayer14 rises by one. From -1, after a single call with another selection, it
        	// returns to 0.
        	ActivePlayer14 = ActivePlayer14 + 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Persists the twenty updated counters under the matching key names.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 14)
    	{
    		// Selection 14 lowers the first fourteen counters. Only five fields remain below the
    		// raised one.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	// ActivePlayer15 gains one, the selection value 14 plus one.
        	ActivePlayer15 = ActivePlayer15 + 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Writes all keys, the raised fifteenth included, after every field has been adjusted.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 15)
    	{
    		// Selection 15 drops the first fifteen counters by one.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	// ActivePlayer16 rises. Repeating selection 15 four times from zero leaves it at 4 and
        	// every other counter at -4.
        	ActivePlayer16 = ActivePlayer16 + 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Stores all twenty updated values in field order.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 16)
    	{
    		// Selection 16 lowers the first sixteen counters.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	// ActivePlayer17 gains one, so from 10 it becomes 11 while a neighbour at 10 becomes
        	// 9.
        	ActivePlayer17 = ActivePlayer17 + 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Rewrites every key so the saved data matches the fields after this branch.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 17)
    	{
			// Selection 17 drops the first seventeen counters by one.
			ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	// ActivePlayer18 is raised, the field numbered one above the selection value 17.
        	ActivePlayer18 = ActivePlayer18 + 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Saves all twenty counters, including the raised eighteenth, only after the
        	// arithmetic above is done.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

    	else if (Select_Player == 18)
    	{	
			// Selection 18 lowers the first eighteen counters.
			ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	// ActivePlayer19 gains one. Two selection-18 calls from zero give it 2 and the others
        	// -2.
        	ActivePlayer19 = ActivePlayer19 + 1;
        	ActivePlayer20 = ActivePlayer20 - 1;

        	// Writes all twenty keys with the values just computed.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}

     	else if (Select_Player == 19)
    	{
    		// Selection 19 is the last branch and raises ActivePlayer20, the highest field. No
    		// else follows it, so a value above 19 leaves the method with nothing changed.
    		ActivePlayer1 = ActivePlayer1 - 1;
        	ActivePlayer2 = ActivePlayer2 - 1;
        	ActivePlayer3 = ActivePlayer3 - 1;
        	ActivePlayer4 = ActivePlayer4 - 1;
        	ActivePlayer5 = ActivePlayer5 - 1;
        	ActivePlayer6 = ActivePlayer6 - 1;
        	ActivePlayer7 = ActivePlayer7 - 1;
        	ActivePlayer8 = ActivePlayer8 - 1;
        	ActivePlayer9 = ActivePlayer9 - 1;
        	ActivePlayer10 = ActivePlayer10 - 1;
        	ActivePlayer11 = ActivePlayer11 - 1;
        	ActivePlayer12 = ActivePlayer12 - 1;
        	ActivePlayer13 = ActivePlayer13 - 1;
        	ActivePlayer14 = ActivePlayer14 - 1;
        	ActivePlayer15 = ActivePlayer15 - 1;
        	ActivePlayer16 = ActivePlayer16 - 1;
        	ActivePlayer17 = ActivePlayer17 - 1;
        	ActivePlayer18 = ActivePlayer18 - 1;
        	ActivePlayer19 = ActivePlayer19 - 1;
        	// ActivePlayer20 gains one, and all nineteen fields above it have already dropped by
        	// one.
        	ActivePlayer20 = ActivePlayer20 + 1;

        	// Stores every counter once more. After this branch, as after each earlier one, the
        	// twenty keys hold exactly the values of the twenty fields.
        	PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
        	PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
        	PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
        	PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
        	PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
        	PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
        	PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
        	PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
        	PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
        	PlayerPrefs.SetInt("ActivePlayer10", ActivePlayer10);
        	PlayerPrefs.SetInt("ActivePlayer11", ActivePlayer11);
        	PlayerPrefs.SetInt("ActivePlayer12", ActivePlayer12);
        	PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
        	PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
        	PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
        	PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
        	PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
        	PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
        	PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
        	PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
    	}
    }
}
