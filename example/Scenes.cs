using NendUnityPlugin.AD;
using UnityEngine;

/// <summary>
/// The two scenes, built in code: objects, components and inspector values only.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Shared by the player and the jumpers: a jump 0.4 s before a bomb reaches the bottom clears it.
	/// </summary>
	private const float Gravity = 25f;
	private const float JumpSpeed = 12f;

	public static void Build(string scene)
	{
		if (scene == "Opening")
			BuildOpening();
		else
			BuildJumpToSurvive();
	}

	private static void BuildOpening()
	{
		SoundManager sound = Make("SoundManager", null, 0f, 0f, 0f).AddComponent<SoundManager>();
		sound.bgmClipArray = new AudioClip[] { new AudioClip(BGMName.Main, 60f), new AudioClip(BGMName.Result, 60f) };
		string[] se = { SEName.Coin, SEName.Bomb, SEName.Count, SEName.Whistle, SEName.Hyun, SEName.Button, SEName.Jump, SEName.Hanauta, SEName.Spot, SEName.FootStep, SEName.InClime };
		sound.seClipArray = new AudioClip[se.Length];
		for (int i = 0; i < se.Length; i++)
			sound.seClipArray[i] = new AudioClip(se[i], 0.5f);
		NendManager nend = Make("NendManager", null, 0f, 0f, 0f).AddComponent<NendManager>();
		nend.nendAdBanner = nend.gameObject.AddComponent<NendAdBanner>();
		Make("SwarmManager", null, 0f, 0f, 0f).AddComponent<SwarmManager>().leaderboardId = 1;
		Make("DebugManager", null, 0f, 0f, 0f).AddComponent<DebugManager>();
		Make("Test", null, 0f, 0f, 0f).AddComponent<Test>();

		OpeningCameraManager cameras = Make("OpeningCameraManager", null, 0f, 0f, 0f).AddComponent<OpeningCameraManager>();
		cameras.cameraArray = new GameObject[] { Make("Camera1", null, 0f, 5f, -10f), Make("Camera2", null, 30f, 5f, 10f), Make("Camera3", null, 0f, 5f, 10f) };
		cameras.cameraArray[1].SetActive(false);
		cameras.cameraArray[2].SetActive(false);

		OpeningSceneManager manager = Make("OpeningSceneManager", null, 0f, 0f, 0f).AddComponent<OpeningSceneManager>();
		manager.policeAnimator = Make("Police", null, -4f, 0f, 0f).AddComponent<Animator>();
		manager.robberAnimator = Make("Robber", null, -2f, 0f, 0f).AddComponent<Animator>();
		manager.robberAnimator.gameObject.AddComponent<Robber>();
		End(manager.policeAnimator.gameObject, manager.gameObject, "FinishWalking", 6f);
		manager.fadeoutObject = Make("Fadeout", null, 0f, 0f, 0f);
		manager.fadeoutObject.SetActive(false);
		End(manager.fadeoutObject, manager.gameObject, "FinishedFadeout", 1f);

		GameObject rope = Make("OpeningRope", null, 0f, 3f, 0f);
		manager.ropeEvent = rope.AddComponent<iTweenEvent>();
		manager.ropeEvent.type = "RotateAdd";
		manager.ropeEvent.values = iTween.Hash("z", -360, "time", 2f, "easetype", iTween.EaseType.linear, "oncomplete", "Play");
		HangBomb(rope, 0f);
		HangBomb(rope, 2f);
		Jumper("Jumper1", 0f, 7f).GetComponentInChildren<OpeningJumperTrigger>().playSound = true;
		Jumper("Jumper2", 2f, 9f);
		Program.Built("Opening", null, null);
	}

	private static void BuildJumpToSurvive()
	{
		GameObject player = Make("Player", null, 0f, 0f, 0f);
		player.AddComponent<CharacterController>().radius = 0.5f;
		player.AddComponent<Animator>();
		Player character = player.AddComponent<Player>();
		character.gravity = Gravity;
		character.jumpSpeed = JumpSpeed;
		RuntimeAnimatorController controller = new RuntimeAnimatorController();
		controller.name = "PlayerAnimator";
		Make("ResourcesManager", null, 0f, 0f, 0f).AddComponent<ResourcesManager>().PlayerAnimatorController = controller;

		MainSceneManager main = Make("MainSceneManager", null, 0f, 0f, 0f).AddComponent<MainSceneManager>();
		main.rope = Make("Rope", null, 0f, 3f, 0f).AddComponent<Rope>();
		HangBomb(main.rope.gameObject, 0f);
		HangBomb(main.rope.gameObject, 2f);
		main.reviewDialog = Make("ReviewDialog", null, 0f, 0f, 0f);
		main.reviewDialog.SetActive(false);
		ReviewDialog review = main.reviewDialog.AddComponent<ReviewDialog>();
		Make("ScoreManager", null, 0f, 0f, 0f).AddComponent<ScoreManager>();
		EnemyManager enemies = Make("EnemyManager", null, 0f, 0f, 0f).AddComponent<EnemyManager>();
		enemies.jumpTriggers = new Transform[] { Jumper("Enemy", 2f, 60f).GetComponentInChildren<OpeningJumperTrigger>().transform };
		Make("GameCenterManager", null, 0f, 0f, 0f).AddComponent<GameCenterManager>();
		MonoSingleton<GameCenterManager>.instance.Init();

		SettingDialog settings = Make("SettingDialog", null, 0f, 0f, 0f).AddComponent<SettingDialog>();
		settings.gameObject.SetActive(false);
		settings.windowObject = Make("Window", settings.transform, 0f, 0f, 0f);
		settings.musicSlider = Make("MusicSlider", settings.windowObject.transform, 0f, 1f, 0f).AddComponent<UISlider>();
		settings.musicSlider.onChange = settings.OnMusicValueChanged;
		settings.SoundSlider = Make("SoundSlider", settings.windowObject.transform, 0f, -1f, 0f).AddComponent<UISlider>();
		settings.SoundSlider.onChange = settings.OnSoundValueChanged;

		UITexture frame = Make("Frame", null, 0f, 0f, 0f).AddComponent<UITexture>();
		frame.width = 640;
		frame.height = 120;
		Make("Fence", frame.transform, 0f, 0f, 0f).AddComponent<UITexture>().gameObject.AddComponent<Fence>();
		Program.Built("JumpToSurvive", settings, review);
	}

	private static GameObject Make(string name, Transform parent, float x, float y, float z)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	private static void End(GameObject animated, GameObject target, string message, float delay)
	{
		AnimationEnd end = animated.AddComponent<AnimationEnd>();
		end.target = target;
		end.message = message;
		end.delay = delay;
	}

	/// <summary>
	/// A bomb hangs on the rope 3 below its axis, from the top at the start, with its fire effect.
	/// </summary>
	private static void HangBomb(GameObject rope, float z)
	{
		GameObject bomb = Make("Bomb", rope.transform, 0f, 3f, z);
		bomb.tag = TagName.Bomb;
		bomb.AddComponent<Collider>().radius = 0.5f;
		GameObject fire = Make("Fire", bomb.transform, 0f, 0f, 0f);
		fire.SetActive(false);
		bomb.AddComponent<Bomb>().fireEffect = fire;
	}

	/// <summary>
	/// A jumper under the rope at depth z, whose trigger sits on the bombs' sweep 72 degrees before
	/// the bottom, where a bomb comes about half a second before it would hit.
	/// </summary>
	private static OpeningJumper Jumper(string name, float z, float deadInterval)
	{
		GameObject body = Make(name, null, 0f, 0f, z);
		body.AddComponent<CharacterController>().radius = 0.5f;
		body.AddComponent<Animator>();
		OpeningJumper jumper = body.AddComponent<OpeningJumper>();
		jumper.gravity = Gravity;
		jumper.jumpSpeed = JumpSpeed;
		jumper.deadInterval = deadInterval;
		GameObject trigger = Make("Trigger", body.transform, 2.85f, 2.07f, 0f);
		trigger.AddComponent<Collider>().radius = 0.5f;
		trigger.AddComponent<OpeningJumperTrigger>();
		return jumper;
	}
}
