using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;

/// <summary>
/// Extension for asking whether a given controller's player may buy the full game.
/// </summary>
public static class PlayerIndexExtensions
    {
        public static bool CanBuyGame(this PlayerIndex player)
        {
            // Based on the player index, get the signed in gamer object
            SignedInGamer gamer = Gamer.SignedInGamers[player];
            // No gamer is signed in on this index.
            if (gamer == null) return false;

            // Check if the gamer is signed into live
            if (!gamer.IsSignedInToLive) return false;

            // Check if the gamer is allowed to purchase content
            return gamer.Privileges.AllowPurchaseContent;
        }
    }
