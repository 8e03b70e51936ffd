/*
 * Cycles through three weapons on each gunActive call, showing one weapon and its info panel,
 * hiding the other two and playing a reload sound.
 */
using UnityEngine;

public class GunActive : MonoBehaviour {
    /// <summary>
    /// Names the weapon that the next call will show, not the one shown now.
    /// </summary>
    string weaponCurrent;
    public GameObject handGun,    shotGun,    m16,
                      handGunInfo,  shotGunInfo, m16gunInfo;
    public GameObject reloadSound;
	// Use this for initialization
	void Start () {
        // Because of this value the first call shows the shotgun; the order after that is shotgun,
        // m16, handgun, then shotgun again.
        weaponCurrent = "shotgun";
	}
    public void gunActive()
    {
        switch (weaponCurrent)
        {
            case "handgun":

            handGun.SetActive(true);
            shotGun.SetActive(false);
            m16.SetActive(false);

            handGunInfo.SetActive(true);
            shotGunInfo.SetActive(false);
            m16gunInfo.SetActive(false);
            // fx is declared in this case, and the other cases reuse it because all sections of a
            // switch share one scope.
            GameObject fx = (GameObject)Instantiate(reloadSound);
            Destroy(fx, 3);
            weaponCurrent = "shotgun";

            break;
            case "shotgun":

            handGun.SetActive(false);
            shotGun.SetActive(true);
            m16.SetActive(false);

            handGunInfo.SetActive(false);
            shotGunInfo.SetActive(true);
            m16gunInfo.SetActive(false);
            fx = (GameObject)Instantiate(reloadSound);
            Destroy(fx, 3);
            weaponCurrent = "m16";

            break;
            case "m16":

            handGun.SetActive(false);
            shotGun.SetActive(false);
            m16.SetActive(true);

            handGunInfo.SetActive(false);
            shotGunInfo.SetActive(false);
            m16gunInfo.SetActive(true);
            fx = (GameObject)Instantiate(reloadSound);
            Destroy(fx, 3);
            weaponCurrent = "handgun";

            break;
            // Any other value changes nothing, and the cycle stays stuck there.
            default:
                break;
        }
    }
}
