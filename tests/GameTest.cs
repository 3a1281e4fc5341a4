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
	static readonly bool[] ownedAsShipped = TGInApps.INAPPS.Select(p => p.purchased).ToArray();
	readonly TextWriter console = Console.Out;
	protected readonly StringWriter log = new StringWriter();

	protected GameTest()
	{
		Stubs.Host.Reset();
		PlayerPrefs.DeleteAll();
		TGBuildConfig.BUILD_PLATFORM = TGPlatformTarget.Android_GooglePlay;
		for (int i = 0; i < ownedAsShipped.Length; i++) TGInApps.INAPPS[i].purchased = ownedAsShipped[i];
		Console.SetOut(log);
	}

	public void Dispose() { Console.SetOut(console); }
}
