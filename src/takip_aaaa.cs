/*
 * Drives the gameplay camera after all Update calls have run, choosing behaviour from the mode in
 * Ana.m_aaaa. Modes 4, 55555 and 777 work on Ana.play_cam, parenting it to Ana.aaaa and setting a
 * local offset. Mode 7 and every other mode move this object's own transform instead, easing it
 * toward a point and angle derived from Ana.aaaa each frame. The fallback mode also follows
 * Ana.go_zehir while Ana.zehirdevrede_b is set, and slows Time.timeScale during that. Offsets come
 * from camy, camz and camrotx, which LateUpdate resets each frame from Ana.set_cam.
 */
using UnityEngine;

public class takip_aaaa : MonoBehaviour
{
    /// <summary>
    /// Camera height, distance behind, and downward pitch in degrees, used as offsets in Ana.aaaa's
    /// local frame.
    /// </summary>
    public float camy, camz, camrotx;
    /// <summary>
    /// Seconds of unscaled-to-scaled time accumulated while the zehir follow is active; reset to
    /// zero when it ends.
    /// </summary>
    public float zehirdevrede_c;

    /// <summary>
    /// Each block overwrites the previous one, so Start leaves camy 5, camz 7, camrotx 15;
    /// LateUpdate replaces these once its guards pass.
    /// </summary>
    void Start()
    {
        //mult
        camy = 2.4f;
        camz = 3.9f;
        camrotx = 9.0f;
        //pc
        camy = 3.4f;
        camz = 3.9f;
        camrotx = 12.0f;
        //fps-surfing
        camy = 4.0f;
        camz = 9.0f;
        camrotx = 9.0f;
        //rec
        camy = 10.0f;
        camz = 14.0f;
        camrotx = 24.0f;
        camy = 9.0f;
        camz = 13.0f;
        camrotx = 15.0f;
        //slide
        camy = 12.0f;
        camz = 15.0f;
        camrotx = 18.0f;

        //snow
        camy = 5.0f;
        camz = 7.0f;
        camrotx = 15.0f;
    }

    private void LateUpdate()
    {
        // No camera movement at all while resim_b is set or game_b is false, so the camera stays
        // where it last was.
        if (Ana.resim_b) return;
        if (!Ana.game_b) return;

        // Later assignments win, so set_cam 0 gives camy 10.1, camz 14.5, camrotx 16, and any
        // other value gives 12, 12, 30.
        if (Ana.set_cam == 0)
        {
            camy = 7.1f;
            camz = 12.0f;
            camrotx = 15.0f;
            camy = 10.1f;
            camz = 14.5f;
            camrotx = 16.0f;
        }
        else
        {
            //mult
            camy = 12.0f;
            camz = 12.0f;
            camrotx = 30.0f;
        }

        Vector3 targetcampos = new Vector3();

        // Mode 4 parents the camera to the player, so the local offsets set below move and turn
        // with it without smoothing.
        if (Ana.m_aaaa == 4)
        {
            //FPS - PROTO
            Ana.play_cam.transform.parent = Ana.aaaa.transform;
            Ana.play_cam.fieldOfView = 60.0f;

            // A value of 4 requests a fresh pick of 1, 2 or 3 through the Sans checks.
            if(Ana.rand_cam_m == 4)
            {
                if (Ana.Sans(0.3f))
                {
                    Ana.rand_cam_m = 1;
                }
                else if(Ana.Sans(0.5f))
                {
                    Ana.rand_cam_m = 2;
                }
                else
                {
                    Ana.rand_cam_m = 3;
                }
            }

            // Whatever was picked above, the third branch runs from here.
            Ana.rand_cam_m = 3;

            if (Ana.rand_cam_m == 1)
            {
                Ana.play_cam.transform.localPosition = new Vector3(6.0f, 14.0f, 11.0f);
                Ana.play_cam.transform.localRotation = Quaternion.Euler(60, -120, 0);
            }
            else if(Ana.rand_cam_m == 2)
            {
                Ana.play_cam.transform.localPosition = new Vector3(6.0f, 12.0f, 10.0f);
                Ana.play_cam.transform.localRotation = Quaternion.Euler(45, -120, 0);
            }
            else
            {
                // Places the camera camy above and camz behind the player, pitched down by
                // camrotx.
                Ana.play_cam.transform.localPosition = new Vector3(0.0f, camy, -camz);
                Ana.play_cam.transform.localRotation = Quaternion.Euler(camrotx, 0, 0);
            }
        }
        else if (Ana.m_aaaa == 55555)
        {
            //FPS - WINGSTAIL
            Ana.play_cam.transform.parent = Ana.aaaa.transform;
            Ana.play_cam.fieldOfView = 60.0f;

            if (Ana.rand_cam_m == 4)
            {
                if (Ana.Sans(0.3f))
                {
                    Ana.rand_cam_m = 1;
                }
                else if (Ana.Sans(0.5f))
                {
                    Ana.rand_cam_m = 2;
                }
                else
                {
                    Ana.rand_cam_m = 3;
                }
            }

            if (Ana.rand_cam_m == 1)
            {
                Ana.play_cam.transform.localPosition = new Vector3(0.0f, camy, -camz);
                Ana.play_cam.transform.localRotation = Quaternion.Euler(camrotx, 0, 0);
            }
            else if (Ana.rand_cam_m == 2)
            {
                Ana.play_cam.transform.localPosition = new Vector3(0.0f, camy, -camz);
                Ana.play_cam.transform.localRotation = Quaternion.Euler(camrotx, 0, 0);
            }
            else
            {
                Ana.play_cam.transform.localPosition = new Vector3(0.0f, camy, -camz);
                Ana.play_cam.transform.localRotation = Quaternion.Euler(camrotx, 0, 0);
            }
        }
        else if (Ana.m_aaaa == 777)
        {
            //FPS - COLOSSAL
            Ana.play_cam.transform.parent = Ana.aaaa.transform;
            // The local offset is applied while parented, then the parent is dropped, leaving the
            // camera at that world position without its rotation being reset.
            Ana.play_cam.transform.localPosition = new Vector3(-0.0f, 4.0f, -5.0f);
            Ana.play_cam.fieldOfView = 60.0f;
            Ana.play_cam.transform.parent = null;

            float bb1, bb2, bb3;
            // Per-axis angle differences between player and camera; each is wrapped into -180..180
            // so the turn takes the short way, e.g. 170 - (-170) = 340 becomes -20.
            bb1 = Ana.Aci180(Ana.aaaa.transform.rotation.eulerAngles.x) - Ana.Aci180(Ana.play_cam.transform.rotation.eulerAngles.x);
            bb2 = Ana.Aci180(Ana.aaaa.transform.rotation.eulerAngles.y) - Ana.Aci180(Ana.play_cam.transform.rotation.eulerAngles.y);
            bb3 = Ana.Aci180(Ana.aaaa.transform.rotation.eulerAngles.z) - Ana.Aci180(Ana.play_cam.transform.rotation.eulerAngles.z);

            if (bb1 < -180) bb1 = 360 + bb1;
            else if (bb1 > 180) bb1 = -360 + bb1;
            if (bb2 < -180) bb2 = 360 + bb2;
            else if (bb2 > 180) bb2 = -360 + bb2;
            if (bb3 < -180) bb3 = 360 + bb3;
            else if (bb3 > 180) bb3 = -360 + bb3;
            // Turns by 0.05 percent of each difference per frame, so the camera drifts very slowly
            // toward the player's orientation.
            Ana.play_cam.transform.Rotate(bb1 * 0.0005f, bb2 * 0.0005f, bb3 * 0.0005f);
        }
        else if (Ana.m_aaaa == 7)
        {
            //SLIDE
            Ana.play_cam.transform.parent = null;

            Vector3 crot = Ana.aaaa.transform.rotation.eulerAngles;

            float crot1, crot2, crot_;

            // This object's own rotation is eased, not play_cam's.
            crot1 = transform.rotation.eulerAngles.y;

            // Target yaw is the player's yaw plus 40 degrees, so the camera looks across the
            // player from the side.
            crot.y = Ana.Aci180(crot.y + 40.0f);

            crot1 = Ana.Aci180(crot1);

            crot2 = crot.y - crot1;
            if (crot2 < -180) crot2 = 360 + crot2;
            else if (crot2 > 180) crot2 = -360 + crot2;

            crot_ = crot2;
            // Yaw gain is |(diff/10)^3| * 0.05, clamped to 0.05..0.1; e.g. diff 10 gives 0.05 (0.5
            // degree step), diff 30 gives 1.35 clamped to 0.1 (3 degree step).
            crot_ = crot_ / 10;
            crot_ = Mathf.Pow(crot_, 3.0f);

            crot_ = Mathf.Abs(crot_);
            crot_ *= 0.05f;
            if (crot_ > 0.1f) crot_ = 0.1f;
            if (crot_ < 0.05f) crot_ = 0.05f;
            crot2 *= crot_;

            crot1 += crot2;
            crot.y = crot1;

            crot1 = transform.rotation.eulerAngles.x;

            // Target pitch is the player's pitch plus 20 degrees.
            crot.x = Ana.Aci180(crot.x + 20.0f);

            crot1 = Ana.Aci180(crot1);

            crot2 = crot.x - crot1;
            if (crot2 < -180) crot2 = 360 + crot2;
            else if (crot2 > 180) crot2 = -360 + crot2;

            crot_ = crot2;
            // Pitch gain is |diff| * 0.2, clamped to 0.005..0.05; e.g. diff 0.1 gives 0.02, diff 5
            // gives 1 clamped to 0.05.
            crot_ = Mathf.Abs(crot_);
            crot_ *= 0.2f;
            if (crot_ > 0.05f) crot_ = 0.05f;
            if (crot_ < 0.005f) crot_ = 0.005f;
            crot2 *= crot_;

            crot1 += crot2;
            crot.x = crot1;

            transform.rotation = Quaternion.Euler(crot);


            Vector3 newpos=new Vector3(), oran = new Vector3(), fark = new Vector3();
            // Target sits 5.5 units to the player's left, 3 up and 2.2 behind, in the player's
            // local frame.
            targetcampos = Ana.aaaa.transform.position + (Ana.aaaa.transform.TransformDirection
                (Vector3.right * -5.5f + Vector3.up * 3.0f + Vector3.forward * -2.2f));
            newpos = transform.position;
            fark.y = targetcampos.y - newpos.y;
            fark.x = targetcampos.x - newpos.x;
            fark.z = targetcampos.z - newpos.z;

            oran = fark;
            // Per-axis gain is 0.75 * diff^4, clamped to 0.05..0.15; e.g. diff 0.5 gives about
            // 0.047 raised to 0.05, diff 1 gives 0.75 cut to 0.15.
            oran.x = Mathf.Pow(oran.x, 4.0f);
            oran.y = Mathf.Pow(oran.y, 4.0f);
            oran.z = Mathf.Pow(oran.z, 4.0f);

            oran.x = Mathf.Abs(oran.x);
            oran.y = Mathf.Abs(oran.y);
            oran.z = Mathf.Abs(oran.z);
            oran *= 0.75f;
            if (oran.x > 0.15) oran.x = 0.15f;
            if (oran.y > 0.15) oran.y = 0.15f;
            if (oran.z > 0.15) oran.z = 0.15f;
            if (oran.x < 0.05f) oran.x = 0.05f;
            if (oran.y < 0.05f) oran.y = 0.05f;
            if (oran.z < 0.05f) oran.z = 0.05f;
            fark.x *= oran.x;
            fark.y *= oran.y;
            fark.z *= oran.z;
            // Moves that fraction of the remaining gap each frame, so the camera closes in
            // exponentially and never overshoots.
            newpos += fark;


            transform.position = newpos;
        }
        else
        {
            Ana.play_cam.transform.parent = null;

            Vector3 crot = Ana.aaaa.transform.rotation.eulerAngles;

            float crot1, crot2, crot_;

            crot1 = transform.rotation.eulerAngles.y;

            // Same yaw easing as the slide mode, but aimed straight along the player's heading.
            crot.y = Ana.Aci180(crot.y);

            crot1 = Ana.Aci180(crot1);

            crot2 = crot.y - crot1;
            if (crot2 < -180) crot2 = 360 + crot2;
            else if (crot2 > 180) crot2 = -360 + crot2;

            crot_ = crot2;
            crot_ = crot_ / 10;
            crot_ = Mathf.Pow(crot_, 3.0f);

            crot_ = Mathf.Abs(crot_);
            crot_ *= 0.05f;
            if (crot_ > 0.1f) crot_ = 0.1f;
            if (crot_ < 0.05f) crot_ = 0.05f;
            crot2 *= crot_;

            crot1 += crot2;
            crot.y = crot1;
            if (Ana.zehirdevrede_b)
            {
                // While following go_zehir the yaw snaps to it, discarding the easing.
                crot.y = Ana.go_zehir.transform.rotation.eulerAngles.y;
            }

            crot1 = transform.rotation.eulerAngles.x;
            // Pitch offset is 15 degrees on go_zehir, camrotx otherwise, and 0 when fps_b is set.
            float zeh_rot;
            if (Ana.zehirdevrede_b)
            {
                zeh_rot = 15.0f;
            } else
            {
                zeh_rot = camrotx;
            }
            if (Ana.fps_b) zeh_rot = 0.0f;

            crot.x = Ana.Aci180(crot.x + zeh_rot);

            crot1 = Ana.Aci180(crot1);

            crot2 = crot.x - crot1;
            if (crot2 < -180) crot2 = 360 + crot2;
            else if (crot2 > 180) crot2 = -360 + crot2;

            crot_ = crot2;
            // Pitch gain is |diff/10| * 0.01, clamped to 0.005..0.08; e.g. diff 20 gives 0.02, a
            // 0.4 degree step.
            crot_ = crot_ / 10;
            crot_ = Mathf.Abs(crot_);
            crot_ *= 0.01f;
            if (crot_ > 0.08f) crot_ = 0.08f;
            if (crot_ < 0.005f) crot_ = 0.005f;
            crot2 *= crot_;

            crot1 += crot2;
            crot.x = crot1;

            if (Ana.zehirdevrede_b)
            {
                crot.x = Ana.go_zehir.transform.rotation.eulerAngles.x + 15.0f;
            }
            // Roll is dropped so the camera stays level even when the player banks.
            crot.z = 0;

            transform.rotation = Quaternion.Euler(crot);


            // When fps_b is set and select_i is outside 0..4, no branch matches and the target
            // stays at the world origin.
            targetcampos = Vector3.zero;
            if (Ana.fps_b)
            {
                if (Ana.select_i == 1)
                {
                    // Vector3.back * -2.2 points forward, so these fps targets sit above and ahead
                    // of the player, with offsets per select_i.
                    targetcampos = Ana.aaaa.transform.position + (Ana.aaaa.transform.TransformDirection
                        (Vector3.up * 3.1f + Vector3.back * -2.2f));
                }
                else if (Ana.select_i == 0)
                {
                    targetcampos = Ana.aaaa.transform.position + (Ana.aaaa.transform.TransformDirection
                        (Vector3.up * 2.4f + Vector3.back * -2.25f));
                }
                else if (Ana.select_i == 2)
                {
                    targetcampos = Ana.aaaa.transform.position + (Ana.aaaa.transform.TransformDirection
                        (Vector3.up * 7.9f + Vector3.back * -4.8f));
                }
                else if (Ana.select_i == 3)
                {
                    targetcampos = Ana.aaaa.transform.position + (Ana.aaaa.transform.TransformDirection
                        (Vector3.up * 2.7f + Vector3.back * -2.6f));
                } else if(Ana.select_i == 4)
                {
                    targetcampos = Ana.aaaa.transform.position + (Ana.aaaa.transform.TransformDirection
                        (Vector3.up * 4.8f + Vector3.back * -2.8f));
                }
            }
            else
            {
                // Third-person target: camy up and camz behind the player.
                targetcampos = Ana.aaaa.transform.position + (Ana.aaaa.transform.TransformDirection
                (Vector3.up * camy + Vector3.back * camz));
            }
            if (Ana.zehirdevrede_b)
            {
                targetcampos = Ana.go_zehir.transform.position + (Ana.go_zehir.transform.TransformDirection
                (Vector3.up * 2.2f + Vector3.back * 5.0f));
                zehirdevrede_c += Time.deltaTime;
                // Time.deltaTime is already scaled, so the counter advances slower once timeScale
                // drops; after 0.05 seconds of follow, time runs at 0.12 speed.
                if (zehirdevrede_c > 0.05f)
                {
                    Time.timeScale = 0.12f;
                }
                Ana.play_cam.fieldOfView = 60.0f;
            }
            else
            {
                // Leaving the follow restores normal time and rearms the delay.
                zehirdevrede_c = 0;
                Time.timeScale = 1.0f;
                Ana.play_cam.fieldOfView = 60.0f;
            }

            Vector3 newpos = new Vector3(), oran = new Vector3(), fark = new Vector3();

            
            newpos = transform.position;
            fark.y = targetcampos.y - newpos.y;
            fark.x = targetcampos.x - newpos.x;
            fark.z = targetcampos.z - newpos.z;

            oran = fark;
            oran.x = Mathf.Pow(oran.x, 4.0f);
            oran.y = Mathf.Pow(oran.y, 4.0f);
            oran.z = Mathf.Pow(oran.z, 4.0f);

            oran.x = Mathf.Abs(oran.x);
            oran.y = Mathf.Abs(oran.y);
            oran.z = Mathf.Abs(oran.z);
            oran *= 0.75f;
            if (oran.x > 0.45f) oran.x = 0.45f;
            if (oran.y > 0.45f) oran.y = 0.45f;
            if (oran.z > 0.45f) oran.z = 0.45f;
            if (oran.x < 0.05f) oran.x = 0.05f;            
            if (oran.y < 0.05f) oran.y = 0.05f;            
            if (oran.z < 0.05f) oran.z = 0.05f;

            float mesafe1, mesafe2, mesafe3;
            // Each axis gets a 0..1 distance ratio, saturating at 12.5 units for x and z and 2.5
            // units for y.
            if (Mathf.Abs(fark.x) > 12.5f) mesafe1 = 1.0f;
            else if (fark.x == 0.0f) mesafe1 = 0.0f;
            else mesafe1 = Mathf.Abs(fark.x) / 12.5f;

            if (Mathf.Abs(fark.y) > 2.5f) mesafe2 = 1.0f;
            else if (fark.y == 0.0f) mesafe2 = 0.0f;
            else mesafe2 = Mathf.Abs(fark.y) / 2.5f;

            if (Mathf.Abs(fark.z) > 12.5f) mesafe3 = 1.0f;
            else if (fark.z == 0.0f) mesafe3 = 0.0f;
            else mesafe3 = Mathf.Abs(fark.z) / 12.5f;

            // Final gain is ratio * 0.15, floored at 0.05; e.g. x gap 5 gives 0.4 and 0.06, z gap
            // 2 gives 0.024 raised to 0.05, x gap 20 gives 0.15.
            oran.x = mesafe1 * 0.15f;
            oran.y = mesafe2 * 0.15f;
            oran.z = mesafe3 * 0.15f;

            if (oran.x < 0.05f) oran.x = 0.05f;
            if (oran.y < 0.05f) oran.y = 0.05f;
            if (oran.z < 0.05f) oran.z = 0.05f;

            // In fps or zehir follow the gap is not scaled, so the camera jumps straight to the
            // target each frame.
            if(!Ana.fps_b && !Ana.zehirdevrede_b)
            {
                fark.x *= oran.x;
                fark.y *= oran.y;
                fark.z *= oran.z;
            }
            newpos += fark;


            transform.position = newpos;
        }
    }
}
