// The host's part of the game: the build list, the objects of each scene as its scene file would
// hold them, the two prefabs, and the typed commands that run frames.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Program
{
	const float frame = 1f / 30;

	// The next free place for an empty rect of the scene being built.
	static int slot;

	public static void Main()
	{
		Console.Write(Boot());
		string line;
		while (!Host.quit && (line = Console.ReadLine()) != null)
			Console.Write(Command(line));
	}

	// Registers the build list and the prefabs, starts the main menu and returns its screen.
	public static string Boot()
	{
		Host.Reset();
		Scene("mainmenu", () =>
		{
			Make("menu", typeof(menu));
			Make("menuAddss", typeof(menuAddss));
			Make("AdmobVNTISObject", typeof(AdmobVNTIS));
			Make("AdmobVNTISInterstitialObject", typeof(AdmobVNTIS_Interstitial));
		});
		Scene("levelselection", () => Make("levelselectmenu", typeof(levelselectmenu)));
		for (int i = 1; i <= 4; i++)
			Scene("level" + i, Level);
		Scene("cominglevel", () => Make("coming", typeof(coming)));
		Host.AddPrefab(Make("wolf", typeof(wolfAI), typeof(Animation), typeof(destroyAI), typeof(Status)));
		Host.AddPrefab(Make("wolf2", typeof(wolfAI2), typeof(Animation), typeof(destroyAI), typeof(Status)));
		Application.LoadLevel("mainmenu");
		return Run(2);
	}

	// Runs one typed command and returns what it shows.
	public static string Command(string line)
	{
		var words = line.Trim().Split(' ', 2);
		string arg = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0])
		{
			case "click":
				var button = Host.drawn.LastOrDefault(d => d.kind == "Button" && d.style == arg);
				if (button.kind == null)
					return "no button " + arg + " on screen\n";
				Host.click = new Vector3(button.rect.x + button.rect.width / 2, button.rect.y + button.rect.height / 2, 0);
				return Run(2);
			case "key":
				KeyCode key;
				if (!Enum.TryParse(arg, out key))
					break;
				Host.key = key;
				return Run(1);
			case "wait":
				float seconds;
				if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
					break;
				return Run((int)Math.Round(seconds / frame));
			case "shoot":
				var player = GameObject.Find("player");
				if (!player)
					return "no player in this scene\n";
				Shoot(player, GameObject.Find(arg));
				return Run(1);
			case "look":
				return Look();
		}
		return "commands: click STYLE, key Escape, wait SECONDS, shoot NAME, look\n";
	}

	static void Scene(string name, Action build)
	{
		Host.AddScene(name, () =>
		{
			slot = 0;
			build();
		});
	}

	static void Level()
	{
		Make("player", typeof(HealthManager), typeof(FPSController), typeof(FPSInputController));
		Make("FPSCamera", typeof(AudioSource));
		Make("CF-FPP", typeof(TouchController));
		Make("Score", typeof(score));
		Make("time", typeof(time));
		Make("health", typeof(health));
		Make("end", typeof(end));
		Make("Gamemaster", typeof(Gamemaster));
		Make("AdmobVNTISInterstitialObject", typeof(AdmobVNTIS_Interstitial));
		float[] points = { 20, 30, -20, 30, 0, 45, 25, 55 };
		for (int i = 0; i < 4; i++)
			Make("point" + (i + 1), typeof(gizmos)).transform.position = new Vector3(points[2 * i], 0, points[2 * i + 1]);
		for (int i = 0; i < 8; i++)
			Make("spawnpoint" + (i + 1), typeof(gizmos)).transform.position = new Vector3(i * 8 - 28, 0, 38);
		Make("wolf3", typeof(WolfAI3), typeof(Animation), typeof(destroyAI)).transform.position = new Vector3(-15, 0, 60);
	}

	static GameObject Make(string name, params Type[] parts)
	{
		var made = new GameObject(name);
		foreach (var type in parts)
			Inspect(made.AddComponent(type));
		return made;
	}

	// Inspector values: each empty rect gets its own place on a grid of the 1280x800 reference
	// screen, each style and texture is named after its field.
	static void Inspect(Component part)
	{
		foreach (var field in part.GetType().GetFields())
		{
			if (field.FieldType == typeof(Rect) && ((Rect)field.GetValue(part)).width == 0)
			{
				field.SetValue(part, new Rect(slot % 10 * 128 + 4, slot / 10 * 50 + 5, 120, 40));
				slot++;
			}
			if (field.FieldType == typeof(GUIStyle))
				field.SetValue(part, new GUIStyle { name = field.Name });
			if (field.FieldType == typeof(Texture2D))
				field.SetValue(part, new Texture2D { name = field.Name });
		}
	}

	// The player's gun: a bullet at the player facing the target; the target's hit receiver takes
	// the hit and the bullet ends on it. With no target the bullet flies on until it ends itself.
	static void Shoot(GameObject player, GameObject target)
	{
		var bullet = new GameObject("bullet");
		var shot = bullet.AddComponent<AS_Bullet>();
		bullet.AddComponent<BulletCS>();
		bullet.transform.position = player.transform.position;
		if (!target)
			return;
		bullet.transform.LookAt(target.transform.position);
		var hitter = target.GetComponent<AS_BulletHiter>();
		if (hitter)
			hitter.OnHit(new RaycastHit { point = target.transform.position }, shot);
		bullet.SendMessage("OnTriggerEnter", target.GetComponent<Collider>());
	}

	// Runs frames of 1/30 s and returns the screen of the last. A click, or the start, runs two: the
	// second shows what the first did, a loaded scene included.
	static string Run(int frames)
	{
		for (int i = 0; i < frames; i++)
			Host.Frame(frame);
		var text = new StringBuilder("[" + Application.loadedLevelName + "]\n");
		foreach (var d in Host.drawn)
			text.AppendFormat("{0,-8}{1,-22}{2,5:0},{3,-4:0} {4:0}x{5:0}  {6}\n", d.kind, d.style, d.rect.x, d.rect.y, d.rect.width, d.rect.height, d.text.Replace("\n", " "));
		return text.ToString();
	}

	static string Look()
	{
		Host.DrawGizmos();
		var text = new StringBuilder();
		foreach (var o in Host.objects)
		{
			var animation = o.GetComponent<Animation>();
			text.AppendLine(o.name + " " + o.transform.position + (animation ? " " + animation.playing : ""));
		}
		foreach (var sphere in Host.spheres)
			text.AppendLine("gizmo sphere " + sphere.center + " radius " + sphere.radius + " " + sphere.color);
		return text.ToString();
	}
}
