using UnityEngine;
using UnityEngine.UI;
using AppodealAds.Unity.Common;

public partial class MenuBBK : MonoBehaviour, IRewardedVideoAdListener
{
    //Виды Купленных Сфер
    public void SELECTED_BOUGHT_Player()
    {
        // Runs when the player confirms a vehicle pick. The click sound plays first and on every
        // call, even when no block below matches and no pick is saved. After it, at most one of
        // twenty blocks saves the pick. The checks at the end then clamp all twenty ActivePlayer
        // fields to 0 or 1 whether or not a block ran, and save them.
        PlaySound_click_button();//Звук При Нажатии На Кнопку

        // Select_Player counts from zero but the vehicle fields count from one. Value 0 pairs with
        // OpenPlayer1 and ActivePlayer1, and value 19 pairs with OpenPlayer20 and ActivePlayer20.
        // A block runs only when its OpenPlayer field is 0. When that field holds any other value,
        // or Select_Player is outside 0 to 19, no pick reaches PlayerPrefs and only the clamp at
        // the end, which saves the twenty flags, changes anything. The twenty checks are plain
        // ifs, not else-ifs. No block
        // changes Select_Player, though, and each one tests a different value, so a single call
        // enters at most one block. Each block stores i, i2 and i_plat exactly as they stand,
        // without any range check. Those three must therefore already hold the chosen vehicle's
        // part numbers before this method is called.
        if (OpenPlayer1 == 0 && Select_Player == 0)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
            PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
            // Every block writes all twenty keys, not only the chosen one, so the key of the
            // vehicle chosen on an earlier call is rewritten as well. PlayerPrefs matches keys as
            // exact, case-sensitive strings. The names "ActivePlayer1" to "ActivePlayer20",
            // "Select_Player", "I_PL", "I2_PL" and "i_plat" must be spelled the same way wherever
            // they are read back.
            PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
            // In this block only ActivePlayer1 was raised by one, and ActivePlayer2 to
            // ActivePlayer20 were each lowered by one. By default Unity puts these writes on disk
            // when the application quits, unless PlayerPrefs.Save is called.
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

        // Select_Player 1 pairs with OpenPlayer2 and ActivePlayer2. ActivePlayer2 goes up by one
        // and the other nineteen flags, ActivePlayer1 included, go down by one. The saved data is
        // the same as in the first block: Select_Player, I_PL, I2_PL and i_plat, then all twenty
        // flags.
        if (OpenPlayer2 == 0 && Select_Player == 1)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
            PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
            // ActivePlayer2 is the one field in this block that was raised rather than lowered.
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

        // Select_Player 2 pairs with OpenPlayer3 and ActivePlayer3. ActivePlayer3 goes up by one
        // and every other flag goes down by one. Nothing runs here unless OpenPlayer3 is 0.
        if (OpenPlayer3 == 0 && Select_Player == 2)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
            PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
            PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
            // ActivePlayer3 is the one field in this block that was raised. The keys before and
            // after it were all lowered.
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

        // Select_Player 3 pairs with OpenPlayer4 and ActivePlayer4. Only ActivePlayer4 is raised,
        // and the other nineteen are lowered. The block is skipped when OpenPlayer4 is not 0.
        if (OpenPlayer4 == 0 && Select_Player == 3)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
            PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
            PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
            PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
            // ActivePlayer4 is the raised field in this block.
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

        // Select_Player 4 pairs with OpenPlayer5 and ActivePlayer5. ActivePlayer5 goes up by one
        // and all other flags go down by one before the twenty keys are written.
        if (OpenPlayer5 == 0 && Select_Player == 4)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
            PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
            PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
            PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
            PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
            // ActivePlayer5 is the raised field in this block.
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

        // Select_Player 5 pairs with OpenPlayer6 and ActivePlayer6. ActivePlayer6 goes up by one
        // and the other nineteen go down by one. The block is skipped unless OpenPlayer6 is 0.
        if (OpenPlayer6 == 0 && Select_Player == 5)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
            PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
            PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
            PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
            PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
            PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
            // ActivePlayer6 is the raised field in this block.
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

        // Select_Player 6 pairs with OpenPlayer7 and ActivePlayer7. Only ActivePlayer7 is raised
        // before the save.
        if (OpenPlayer7 == 0 && Select_Player == 6)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
            PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
            PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
            PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
            PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
            PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
            PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
            // ActivePlayer7 is the raised field in this block.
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

        // Select_Player 7 pairs with OpenPlayer8 and ActivePlayer8. ActivePlayer8 goes up by one,
        // the rest go down by one, and then all twenty keys are written.
        if (OpenPlayer8 == 0 && Select_Player == 7)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
            PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
            PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
            PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
            PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
            PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
            PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
            PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
            // ActivePlayer8 is the raised field in this block.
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

        // Select_Player 8 pairs with OpenPlayer9 and ActivePlayer9. Only ActivePlayer9 is raised.
        // Nothing here runs unless OpenPlayer9 is 0.
        if (OpenPlayer9 == 0 && Select_Player == 8)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
            PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
            PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
            PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
            PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
            PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
            PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
            PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
            PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
            // ActivePlayer9 is the raised field in this block.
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

        // Select_Player 9 pairs with OpenPlayer10 and ActivePlayer10. ActivePlayer10 goes up by
        // one and the other nineteen go down by one.
        if (OpenPlayer10 == 0 && Select_Player == 9)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
            PlayerPrefs.SetInt("ActivePlayer1", ActivePlayer1);
            PlayerPrefs.SetInt("ActivePlayer2", ActivePlayer2);
            PlayerPrefs.SetInt("ActivePlayer3", ActivePlayer3);
            PlayerPrefs.SetInt("ActivePlayer4", ActivePlayer4);
            PlayerPrefs.SetInt("ActivePlayer5", ActivePlayer5);
            PlayerPrefs.SetInt("ActivePlayer6", ActivePlayer6);
            PlayerPrefs.SetInt("ActivePlayer7", ActivePlayer7);
            PlayerPrefs.SetInt("ActivePlayer8", ActivePlayer8);
            PlayerPrefs.SetInt("ActivePlayer9", ActivePlayer9);
            // ActivePlayer10 is the raised field in this block.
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

        // Select_Player 10 pairs with OpenPlayer11 and ActivePlayer11. Only ActivePlayer11 is
        // raised before the save.
        if (OpenPlayer11 == 0 && Select_Player == 10)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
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
            // ActivePlayer11 is the raised field in this block.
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


        // Select_Player 11 pairs with OpenPlayer12 and ActivePlayer12. ActivePlayer12 goes up by
        // one and every other flag goes down by one.
        if (OpenPlayer12 == 0 && Select_Player == 11)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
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
            // ActivePlayer12 is the raised field in this block.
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
        // Select_Player 12 pairs with OpenPlayer13 and ActivePlayer13. Only ActivePlayer13 is
        // raised. The block is skipped unless OpenPlayer13 is 0.
        if (OpenPlayer13 == 0 && Select_Player == 12)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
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
            // ActivePlayer13 is the raised field in this block.
            PlayerPrefs.SetInt("ActivePlayer13", ActivePlayer13);
            PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
            PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
            PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
            PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
            PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
            PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
            PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
        }
        // Select_Player 13 pairs with OpenPlayer14 and ActivePlayer14. ActivePlayer14 goes up by
        // one and the other nineteen go down by one.
        if (OpenPlayer14 == 0 && Select_Player == 13)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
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
            // ActivePlayer14 is the raised field in this block.
            PlayerPrefs.SetInt("ActivePlayer14", ActivePlayer14);
            PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
            PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
            PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
            PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
            PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
            PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
        }
        // Select_Player 14 pairs with OpenPlayer15 and ActivePlayer15. Only ActivePlayer15 is
        // raised before the twenty keys are written.
        if (OpenPlayer15 == 0 && Select_Player == 14)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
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
            // ActivePlayer15 is the raised field in this block.
            PlayerPrefs.SetInt("ActivePlayer15", ActivePlayer15);
            PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
            PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
            PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
            PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
            PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
        }
        // Select_Player 15 pairs with OpenPlayer16 and ActivePlayer16. ActivePlayer16 goes up by
        // one and all other flags go down by one.
        if (OpenPlayer16 == 0 && Select_Player == 15)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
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
            // ActivePlayer16 is the raised field in this block.
            PlayerPrefs.SetInt("ActivePlayer16", ActivePlayer16);
            PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
            PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
            PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
            PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
        }
        // Select_Player 16 pairs with OpenPlayer17 and ActivePlayer17. Only ActivePlayer17 is
        // raised. The block is skipped unless OpenPlayer17 is 0.
        if (OpenPlayer17 == 0 && Select_Player == 16)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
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
            // ActivePlayer17 is the raised field in this block.
            PlayerPrefs.SetInt("ActivePlayer17", ActivePlayer17);
            PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
            PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
            PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
        }
        // Select_Player 17 pairs with OpenPlayer18 and ActivePlayer18. ActivePlayer18 goes up by
        // one and the other nineteen go down by one.
        if (OpenPlayer18 == 0 && Select_Player == 17)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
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
            // ActivePlayer18 is the raised field in this block.
            PlayerPrefs.SetInt("ActivePlayer18", ActivePlayer18);
            PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
            PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
        }
        // Select_Player 18 pairs with OpenPlayer19 and ActivePlayer19. Only ActivePlayer19 is
        // raised before the save.
        if (OpenPlayer19 == 0 && Select_Player == 18)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 + 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 - 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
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
            // ActivePlayer19 is the raised field in this block.
            PlayerPrefs.SetInt("ActivePlayer19", ActivePlayer19);
            PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
        }
        // Select_Player 19 is the highest value any block accepts, and it pairs with OpenPlayer20
        // and ActivePlayer20. A larger Select_Player matches no block at all.
        if (OpenPlayer20 == 0 && Select_Player == 19)
        {
            //Сохраняем Активный Игрок
            PlayerPrefs.SetInt("Select_Player", Select_Player);//Выбранный Игрок

            //Присвоение Номера Деталей Игроку
            //------------------------------------------------------ВЕРХ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I_PL", i);//Присваеваем i
            //------------------------------------------------------НИЗ-----------------------------------------------------------------
            PlayerPrefs.SetInt("I2_PL", i2);//Присваеваем i2
            //------------------------------------------------------СЕРЕДИНА-----------------------------------------------------------------
            PlayerPrefs.SetInt("i_plat", i_plat);//Присваеваем i_plat

            //Обнуляем Выбор Игрока
            ActivePlayer1 = ActivePlayer1 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer2 = ActivePlayer2 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer3 = ActivePlayer3 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer4 = ActivePlayer4 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer5 = ActivePlayer5 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer6 = ActivePlayer6 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer7 = ActivePlayer7 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer8 = ActivePlayer8 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer9 = ActivePlayer9 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer10 = ActivePlayer10 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer11 = ActivePlayer11 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer12 = ActivePlayer12 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer13 = ActivePlayer13 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer14 = ActivePlayer14 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer15 = ActivePlayer15 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer16 = ActivePlayer16 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer17 = ActivePlayer17 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer18 = ActivePlayer18 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer19 = ActivePlayer19 - 1;
            //Обнуляем Выбор Игрока
            ActivePlayer20 = ActivePlayer20 + 1;

            //Сохраняем Выбор Игрока Для Последующих Запусков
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
            // ActivePlayer20 is the raised field in this block, and it is the last key written.
            PlayerPrefs.SetInt("ActivePlayer20", ActivePlayer20);
        }
        //---------------------------------------------------------------------ПРОВЕРКА НА БАЛАНС АППАРАТОВ---------------------------------------------
        //-----------------------------------------------------------НИЗ---------------------------------------------вверх-----------
        if (ActivePlayer1 <= 0)//СИНИЙ
        {
            // Worked example: before the call ActivePlayer3 is 1 and the other flags are 0, and
            // Select_Player is 4. ActivePlayer5 goes 0 to 1, ActivePlayer3 goes 1 to 0, and the
            // other eighteen go 0 to -1. This clamp turns each -1 back into 0. The result is
            // ActivePlayer5 at 1 and every other flag at 0. Any value below 0 is raised to 0,
            // however low it is.
            ActivePlayer1 = 0;
        }
        // This check does not undo the one above. A value just set to 0 fails it, and only a value
        // of 1 or more is touched.
        if (ActivePlayer1 >= 1)
        {
            // A flag that was already 1 and was raised again holds 2 at this point. It is brought
            // back to 1 here, so confirming the same vehicle twice in a row leaves it at 1.
            ActivePlayer1 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer2 <= 0)//ЗЕЛЕНЫЙ
        {
            // Lowering by one can leave ActivePlayer2 at -1 or below, and it becomes 0 here.
            ActivePlayer2 = 0;
        }
        // After the line above a value of 0 fails this test. Only 1 or more reaches the
        // assignment.
        if (ActivePlayer2 >= 1)
        {
            // A raised ActivePlayer2 of 2 returns to 1 here.
            ActivePlayer2 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer3 <= 0)//ФИОЛЕТОВЫЙ
        {
            // Each of the twenty pairs of checks works on one field and reads no other. Their
            // order does not change the result, and a vehicle added later needs its own pair.
            ActivePlayer3 = 0;
        }
        // After the first check a value of 0 fails this test.
        if (ActivePlayer3 >= 1)
        {
            // A raised ActivePlayer3 of 2 returns to 1 here.
            ActivePlayer3 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer4 <= 0)//РОЗОВЫЙ
        {
            // ActivePlayer4 at -1 after a pick of another vehicle becomes 0 here.
            ActivePlayer4 = 0;
        }
        // Only values of 1 or more reach the assignment below.
        if (ActivePlayer4 >= 1)
        {
            // A raised ActivePlayer4 of 2 returns to 1.
            ActivePlayer4 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer5 <= 0)//СВЕТЛО ГОЛУБОЙ
        {
            // This clamp runs even when no block matched. A field that entered the method outside
            // 0 to 1 is still brought into range.
            ActivePlayer5 = 0;
        }
        // After the check above, 0 fails this test.
        if (ActivePlayer5 >= 1)
        {
            // A raised ActivePlayer5 of 2 returns to 1.
            ActivePlayer5 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer6 <= 0)//ЖЕЛТЫЙ
        {
            // ActivePlayer6 at -1 becomes 0.
            ActivePlayer6 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer6 >= 1)
        {
            // A raised ActivePlayer6 of 2 returns to 1.
            ActivePlayer6 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer7 <= 0)//КРАСНЫЙ
        {
            // ActivePlayer7 at -1 becomes 0.
            ActivePlayer7 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer7 >= 1)
        {
            // A raised ActivePlayer7 of 2 returns to 1.
            ActivePlayer7 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer8 <= 0)//ОРАНJЕВЫЙ
        {
            // ActivePlayer8 at -1 becomes 0.
            ActivePlayer8 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer8 >= 1)
        {
            // A raised ActivePlayer8 of 2 returns to 1.
            ActivePlayer8 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer9 <= 0)//СЛИВОВЫЙ
        {
            // ActivePlayer9 at -1 becomes 0.
            ActivePlayer9 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer9 >= 1)
        {
            // A raised ActivePlayer9 of 2 returns to 1.
            ActivePlayer9 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer10 <= 0)//БОРДОВЫЙ
        {
            // ActivePlayer10 at -1 becomes 0.
            ActivePlayer10 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer10 >= 1)
        {
            // A raised ActivePlayer10 of 2 returns to 1.
            ActivePlayer10 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer11 <= 0)//СЕРЫЙ
        {
            // ActivePlayer11 at -1 becomes 0.
            ActivePlayer11 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer11 >= 1)
        {
            // A raised ActivePlayer11 of 2 returns to 1.
            ActivePlayer11 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer12 <= 0)//ЧЕРНЫЙ
        {
            // ActivePlayer12 at -1 becomes 0.
            ActivePlayer12 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer12 >= 1)
        {
            // A raised ActivePlayer12 of 2 returns to 1.
            ActivePlayer12 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer13 <= 0)//БЕЛЫЙ
        {
            // ActivePlayer13 at -1 becomes 0.
            ActivePlayer13 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer13 >= 1)
        {
            // A raised ActivePlayer13 of 2 returns to 1.
            ActivePlayer13 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer14 <= 0)//ПЕСОЧНЫЙ
        {
            // ActivePlayer14 at -1 becomes 0.
            ActivePlayer14 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer14 >= 1)
        {
            // A raised ActivePlayer14 of 2 returns to 1.
            ActivePlayer14 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer15 <= 0)//ТЕРРАКОТОВЫЙ
        {
            // ActivePlayer15 at -1 becomes 0.
            ActivePlayer15 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer15 >= 1)
        {
            // A raised ActivePlayer15 of 2 returns to 1.
            ActivePlayer15 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer16 <= 0)//САЛАТОВЫЙ
        {
            // ActivePlayer16 at -1 becomes 0.
            ActivePlayer16 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer16 >= 1)
        {
            // A raised ActivePlayer16 of 2 returns to 1.
            ActivePlayer16 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer17 <= 0)//МОРСКОЙ
        {
            // ActivePlayer17 at -1 becomes 0.
            ActivePlayer17 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer17 >= 1)
        {
            // A raised ActivePlayer17 of 2 returns to 1.
            ActivePlayer17 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer18 <= 0)//БИРЮЗОВЫЙ
        {
            // ActivePlayer18 at -1 becomes 0.
            ActivePlayer18 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer18 >= 1)
        {
            // A raised ActivePlayer18 of 2 returns to 1.
            ActivePlayer18 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer19 <= 0)//ОЛИВКОВЫЙ
        {
            // ActivePlayer19 at -1 becomes 0.
            ActivePlayer19 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer19 >= 1)
        {
            // A raised ActivePlayer19 of 2 returns to 1.
            ActivePlayer19 = 1;
        }
        //-----------------------------------------------------------------------------------------------------------------
        if (ActivePlayer20 <= 0)//ИЗУМРУДНЫЙ
        {
            // ActivePlayer20 at -1 becomes 0. Once this last pair has run, every one of the twenty
            // fields is exactly 0 or 1.
            ActivePlayer20 = 0;
        }
        // Only values of 1 or more pass.
        if (ActivePlayer20 >= 1)
        {
            // A raised ActivePlayer20 of 2 returns to 1.
            ActivePlayer20 = 1;
        }
        // The blocks above saved the flags before this clamp, so the clamped values are saved
        // again and the next start reads 0 or 1.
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
