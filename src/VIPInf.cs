/*
 * Declares what a VIP UI host supplies: finger and collider switches, item model building and
 * addition text.
 */
using UnityEngine;

public interface VIPInf
{
	bool GetShowFingerInButton();
    bool GetCloseAllColliderInVIPUI();

	GameObject RefreshModel(int itemId, int level, bool isNew, out string levelFlag, out bool isDefault);

    string GetAdditionDesc(int additionId);
}
