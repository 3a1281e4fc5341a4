using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a fresh engine and an empty device, with the catalog as shipped on Google
/// Play, and reads what the game logs.
/// </summary>
public abstract class GameTest : IDisposable
{
	static readonly TGInAppPurchase[] asShipped = TGInApps.INAPPS
		.Select(p => new TGInAppPurchase { title = p.title, description = p.description, purchased = p.purchased }).ToArray();
	readonly TextWriter console = Console.Out;
	readonly StringWriter log = new StringWriter();

	protected GameTest()
	{
		Stubs.Host.Reset();
		PlayerPrefs.DeleteAll();
		TGBuildConfig.BUILD_PLATFORM = TGPlatformTarget.Android_GooglePlay;
		for (int i = 0; i < asShipped.Length; i++)
		{
			TGInApps.INAPPS[i].title = asShipped[i].title;
			TGInApps.INAPPS[i].description = asShipped[i].description;
			TGInApps.INAPPS[i].purchased = asShipped[i].purchased;
			TGInApps.INAPPS[i].priceString = null;
		}
		Console.SetOut(log);
	}

	public void Dispose() { Console.SetOut(console); }

	protected static TGInAppPurchase Entry(string bundle) { return TGInApps.getTGInAppPurchase(bundle); }

	// A typed command of the example.
	protected static string Run(string command) { return ExampleGame.Run(command); }

	protected string Log { get { return log.ToString(); } }
}
