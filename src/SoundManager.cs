/*
 * Plays background music and sound effects, looked up by clip name. OnInitialize must run before
 * the other methods. It adds one looping AudioSource for music and ten for effects to this
 * GameObject, and it indexes the bgmClipArray and seClipArray clips by name. PlayBGM swaps the
 * clip on the single music source. PlaySE hands each effect to an idle source, so up to ten
 * effects can overlap. ChangeVolume copies the stored volumes from PrefsUtil onto every source.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoundManager : MonoSingleton<SoundManager> {

  /// <summary>
  /// SE AudioSource数
  /// </summary>
  private const int SeSourceSize = 10;

  /// <summary>
  /// BGMのファイルをAdd
  /// </summary>
  public AudioClip[] bgmClipArray;
  public AudioClip[] seClipArray;

  /// <summary>
  /// SEのAudioClip
  /// </summary>
  private Dictionary<string, AudioClip> mSEDictionary;

  /// <summary>
  /// BGMのAudioClip
  /// </summary>
  private Dictionary<string, AudioClip> mBGMDictionary;

  /// <summary>
  /// SE用AudioSource
  /// </summary>
  private AudioSource[] mSEAudioSourceArray;

  /// <summary>
  /// BGM用AudioSource
  /// </summary>
  private AudioSource mBGMAudioSource;

  /// <summary>
  /// 初期化処理
  /// </summary>
  public override void OnInitialize()
  {
      // シーン間ともっていくやつ
      DontDestroyOnLoad(this.gameObject);
  
      // BGM初期化
      // 俺の解釈 ここにとりあえずbgmを鳴らすコンポーネントぶち込んどいて
      // 鳴らすかどうかはメソッドからdictionary引っ張ってきてやってる感じ
      mBGMAudioSource = gameObject.AddComponent<AudioSource>();
      // Looping is set only here, so every track passed to PlayBGM repeats until StopBGM or the
      // next PlayBGM.
      mBGMAudioSource.loop = true;
  
      // BGMの取得
      mBGMDictionary = new Dictionary<string, AudioClip>();
      // dictionaryにbgmとして流すためのデータ追加
      foreach (AudioClip clip in this.bgmClipArray) {
          // Keys are clip names, so two clips with the same name make Add throw ArgumentException;
          // the same holds for the SE dictionary.
          mBGMDictionary.Add (clip.name, clip);
      }
  
      // SEの初期化
      mSEAudioSourceArray = new AudioSource[SeSourceSize];
  
      for (int i = 0; i < SeSourceSize; i++) {
          // 効果(AudioSource)用のコンポーネント呼び出し 
          mSEAudioSourceArray[i] = gameObject.AddComponent<AudioSource>();
      }
  
      // SEの取得
      mSEDictionary = new Dictionary<string, AudioClip>();
      for (int j = 0; j < seClipArray.Length; j++)
      {
          AudioClip seClip = seClipArray[j];
          mSEDictionary.Add(seClip.name, seClip);
      }
  }

  /// <summary>
  /// BGM再生
  /// </summary>
  /// <param name="name">BGMの名前</param>
  public void PlayBGM(string name)
  {
      // An unknown name throws KeyNotFoundException. Assigning a new clip replaces the current
      // one, so only one track ever plays.
      mBGMAudioSource.clip = mBGMDictionary[name];
      mBGMAudioSource.Play();
  }

  /// <summary>
  /// BGM停止
  /// </summary>
  public void StopBGM()
  {
      mBGMAudioSource.Stop();
  }

  /// <summary>
  /// SE再生
  /// </summary>
  /// <param name="name">SEの名前</param>
  public void PlaySE(string name)
  {
      // AudioSoureがなってなかったら上の方でdictionaryから持ってきた効果音再生して
      foreach (AudioSource source in this.mSEAudioSourceArray)
      {
          // なってる！
          if (source.isPlaying) continue;

          // Uses the first idle source in array order. If all ten are playing, the loop finishes
          // without a match and the effect is silently dropped; an unknown name throws here once
          // an idle source is found.
          source.clip = mSEDictionary[name];
          source.Play();
          break;
      }
  }

  /// <summary>
  /// PrefsUtilでそれぞれ用意したBGMとSEの音量を出してそれを代入してる
  /// @see PrefsUtil.SEVolume
  /// @see PrefsUtil.BGMVolume
  /// </summary>
  public void ChangeVolume()
  {
      float seSoundVolume = PrefsUtil.SEVolume;

      foreach (AudioSource source in this.mSEAudioSourceArray)
      {
          // Volumes are applied only when this runs, so it must be called again after the
          // PrefsUtil values change.
          source.volume = seSoundVolume;
      }

      float bgmSoundVolume = PrefsUtil.BGMVolume;
      this.mBGMAudioSource.volume = bgmSoundVolume;
  }
}
