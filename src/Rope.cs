/*
 * Spins the rope by whole turns with iTween; each finished turn calls FinishedRotate, which starts
 * the next one. While the game is not over, a finished turn scores a point, plays the coin sound
 * and moves the enemy jump trigger, and every fifth turn raises the level. On game over no further
 * turn is started, which ends the chain. StartRolling begins the loop.
 */
using UnityEngine;
using System.Collections.Generic;

public class Rope : MonoBehaviour 
{
    /// <summary>
    /// Only direct children are scanned at Start.
    /// </summary>
    private List<Bomb> mBombList;
    private Vector3 mStartPosition;
    private Vector3 mStartRotation;

    private float mTime = 2.0f;
    private float mRollCount = 5f;
    private int mLevel = 1;

    void Start()
    {
        mStartPosition = transform.position;
        mStartRotation = transform.eulerAngles;

        mBombList = new List<Bomb>();
        foreach (Transform child in transform)
        {
            var bomb = child.GetComponent<Bomb>();
            if (bomb != null)
            {
                mBombList.Add(bomb);
            }
        }
    }

    void FinishedRotate()
    {
        if (MonoSingleton<MainSceneManager>.instance.IsGameover)
            return;

        MonoSingleton<SoundManager>.instance.PlaySE(SEName.Coin);
        MonoSingleton<ScoreManager>.instance.Score += 1;
        MonoSingleton<EnemyManager>.instance.ChangeJumpTriggerPosition();

        // Starting from 5, the fifth turn brings the count to 0, which raises the level and
        // refills the count.
        mRollCount--;
        
        if (mRollCount <= 0f)
        {
            // Fire effects are shown once, on leaving level 1.
            if (mLevel == 1)
            {
                foreach (var bomb in mBombList)
                {
                    bomb.ShowFireEffect();
                }
            }

            mLevel++;
            mRollCount = 5f;

        }

        // Turn time is re-rolled after every turn. At level 2, Range(0, 10) gives 0 to 9, so a 2.0
        // s turn comes one time in ten and a 1.5 s turn otherwise.
        switch (mLevel)
        {
            case 1:
                break;
            case 2:
                SetLevel2();
                break;
            case 3:
                SetLevel3();
                break;
            default:
                SetLevelMax();
                break;
        }

        Rolling(mTime);
    }

    public void StartRolling()
    {
        Rolling(mTime);
    }

    public void ResetPosition()
    {
        transform.position = mStartPosition;
        transform.eulerAngles = mStartRotation;

        mLevel = 1;
        mRollCount = 5f;
        mTime = 2.0f;
    }

    private void SetLevel2()
    {
        int i = Random.Range(0, 10);
        if (i == 0)
        {
            mTime = 2.0f;
        }
        else
        {
            mTime = 1.5f;
        }
    }

    private void SetLevel3()
    {
        int i = Random.Range(0, 10);
        if (i == 0)
        {
            mTime = 1.6f;
        }
        else
        {
            mTime = 1.2f;
        }
    }

    private void SetLevelMax()
    {
        int i = Random.Range(0, 6);
        if (i == 0)
        {
            mTime = 1.8f;
        }
        else
        {
            mTime = 0.95f;
        }
    }

    private void Rolling(float time)
    {
        // Adds -360 degrees around z to the current angle, so each turn ends at its starting
        // angle.
        iTween.RotateAdd(gameObject, iTween.Hash(
            "z", -360,
            "time", time,
            "easetype", iTween.EaseType.linear,
            "oncompletetarget", gameObject,
            "oncomplete", "FinishedRotate"
        ));
    }
}
