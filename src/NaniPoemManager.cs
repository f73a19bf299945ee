/*
 * Plays a fixed-length animated poem scene from a single clock of elapsed time. Start sets the
 * characters to their idle animations and clears the static game-over flag. Each frame, Update
 * adds the frame's delta to TotalTime and shifts it into CurrentTime. Unless
 * NaniUiController.gamepaused is set, Update then tests CurrentTime against a long run of
 * independent time windows. These windows show and hide objects, switch Animator states, enable or
 * disable other components, and pan and zoom the main camera. Windows overlap freely, so several
 * can act in one frame, in source order. Past 181.5 the scene shows the game-over panel, mutes
 * audio and freezes time.
 */
using UnityEngine;


/// <summary>
/// All scene objects are inspector references. Any window that touches one that is unassigned, or
/// that lacks the requested Animator or controller component, throws when that window first runs.
/// </summary>
public class NaniPoemManager : MonoBehaviour
{
    /// <summary>
    /// Every window in Update compares against this value, which is TotalTime plus timeDiffrence.
    /// Because it is public, other scripts can read the scene position from it.
    /// </summary>
    public float CurrentTime;
    /// <summary>
    /// Sum of scaled Time.deltaTime since the scene started; it is never reset. It stops growing
    /// while Time.timeScale is 0.
    /// </summary>
    float TotalTime;
    /// <summary>
    /// t through t12 are separate zoom clocks. Each one grows only on frames where its own window
    /// is active and is never reset, so each zoom eases once per scene load.
    /// </summary>
    private float t = 0;
    private float t1 = 0;
    private float t2 = 0;
    private float t3 = 0;
    private float t4 = 0;
    private float t5 = 0;
    private float t6 = 0;
    private float t7 = 0;
    private float t8 = 0;
    private float t9 = 0;
    private float t10 = 0;
    private float t11 = 0;
    private float t12 = 0;
    private float RTime = 0;
    public GameObject PointingHands;
    public GameObject TapManager;
    public GameObject Train;
    public GameObject TyresObj;
    public GameObject Peacock;
    public GameObject Girl;
    public GameObject Boy;
    public GameObject RedTheif;
    public GameObject Nani, sheep, BlackTheif, HenEating, HenTalking;
    public GameObject BubblePeacocks, BubbleTheifs, BothChildren, Machine, UnhookTrain, Bulbul, ThiefHappy, ThiefSad,
        Lion, LastPeacock, AllPeacock, LaughingPolice, Donkey, BothChildDancing, SecondBg, ThrdBg, HenEating2, InspectorAskingThief, Bulbul2, BulbulHand;
    
    /// <summary>
    /// Recomputed on every unpaused frame. It is true only while CurrentTime lies strictly between
    /// 112 and 122.
    /// </summary>
    public bool nanitapflag = false;
    public GameObject NaniTapHand;
    public GameObject CharaObj,GameOvrpNl,ONeBogie,pausebutton;
    /// <summary>
    /// Puts the script clock 1.5 seconds ahead of TotalTime. For example, the window that opens at
    /// CurrentTime 4 actually begins after 2.5 seconds of play.
    /// </summary>
    float timeDiffrence = 1.5f;
   
    /// <summary>
    /// Divisor that turns a zoom clock into SmoothStep input. With 25, every eased zoom finishes
    /// about 4.4 seconds into its window (see the trace at the first zoom).
    /// </summary>
    float speed = 25f;
    /// <summary>
    /// Static, so it keeps its value across scene loads, which is why Start clears it.
    /// </summary>
    public static bool gameovernani = false;
    void Start()
    {
        gameovernani = false;
        pausebutton.SetActive(true);
        
        // Sets every character to a resting pose before the first Update, so frames that fall
        // outside all windows show idle animations.
        Girl.GetComponent<Animator>().Play("GirlIdle");
        Boy.GetComponent<Animator>().Play("BoyIdle");
        sheep.GetComponent<Animator>().Play("SheepIdle");
        Nani.GetComponent<Animator>().Play("NaniIdle");
        HenEating.GetComponent<Animator>().Play("EatingHIdle");
        HenEating2.GetComponent<Animator>().Play("EatingHIdle");
        HenTalking.GetComponent<Animator>().Play("TalkingIdle");
        Machine.GetComponent<Animator>().Play("MachineIdle");
        Bulbul.GetComponent<Animator>().Play("BulbulIdle");
        Bulbul2.GetComponent<Animator>().Play("BulbulIdle");
        Donkey.GetComponent<Animator>().Play("DonkeyIdle");
    }

    // Update is called once per frame
    void Update()
    {

        // TotalTime advances before the pause test, so the clock still grows on frames where
        // gamepaused is set, as long as timeScale is not 0.
        TotalTime += Time.deltaTime;
        CurrentTime = TotalTime + timeDiffrence;
        // While paused, no window runs, so objects and the camera keep whatever state the last
        // unpaused frame left.
        if (!NaniUiController.gamepaused)
            {
            // This is the only block with an else branch. Outside (112,122) the tap hand is hidden
            // and the flag cleared every frame.
            if (CurrentTime > 112 && CurrentTime < 122)
            {
                nanitapflag = true;
                NaniTapHand.SetActive(true);
            }
            else
            {
                nanitapflag = false;
                NaniTapHand.SetActive(false);
            }
            // Bounds are strict, so a frame landing exactly on a boundary value acts in neither
            // neighbouring window.
            if (CurrentTime > 4 && CurrentTime < 9)
            {
                Peacock.SetActive(false);
                t = t + Time.deltaTime;
                // Worked example: at t = 2.5 s, t/speed = 0.1. The inner SmoothStep gives 12 ×
                // (3·0.01 − 2·0.001) = 0.336, and the outer gives 2 + 4 × 0.263 ≈ 3.05. The inner
                // value reaches 1, which clamps the outer value to 6, once t/speed ≈ 0.177, that
                // is after about 4.4 s.
                Camera.main.orthographicSize = Mathf.SmoothStep(2, 6, Mathf.SmoothStep(0, 12, t / speed));
                // Translate defaults to Space.Self. Since the camera is not rotated, these moves
                // follow world axes. Multiplying by deltaTime makes each factor a speed in units
                // per second.
                Camera.main.transform.Translate((Vector2.right) * 3.7f * Time.deltaTime);
                Nani.GetComponent<Animator>().Play("NaniKniting");
            }
            // Children point from 9 to 11. The 11–11.5 window below then returns them to idle.
            if (CurrentTime > 9 && CurrentTime < 11)
            {
                Girl.GetComponent<Animator>().Play("GirlPointing");
                Boy.GetComponent<Animator>().Play("BoyPointing");
                BlackTheif.SetActive(true);
                RedTheif.SetActive(true);
                
            }
            if (CurrentTime > 11 && CurrentTime < 11.5f)
            {
                Girl.GetComponent<Animator>().Play("GirlIdle");
                Boy.GetComponent<Animator>().Play("BoyIdle");
            }
            // Overlaps the pointing window. The camera drifts left 2.3 and up 0.3 units per second
            // while zooming out from 6 to 4 on its own clock t1.
            if (CurrentTime > 9 && CurrentTime < 15)
            {
                t1 = t1 + Time.deltaTime;
                Camera.main.transform.Translate((Vector2.left) * 2.3f * Time.deltaTime);
                Camera.main.orthographicSize = Mathf.SmoothStep(6, 4, Mathf.SmoothStep(0, 12, t1 / speed));
                Camera.main.transform.Translate((Vector2.up) * 0.3f * Time.deltaTime);
            }
            if (CurrentTime > 14 && CurrentTime < 16)
            {
                Girl.GetComponent<Animator>().Play("GirlPointing");
                Boy.GetComponent<Animator>().Play("BoyPointing");
            }
            // Enables the thief movement component for this chase. It stays enabled until the
            // train window turns it off at 40.
            if (CurrentTime > 17 && CurrentTime < 21)
            {
                RedTheif.GetComponent<TheifController>().enabled = true;
                RedTheif.gameObject.transform.rotation = Quaternion.Euler(0, 0, 0);
                BlackTheif.GetComponent<Animator>().Play("RedThiefRunning");
                RedTheif.GetComponent<Animator>().Play("ThiefRunning");


                Camera.main.transform.Translate((Vector2.right) * 2.2f * Time.deltaTime);
            }
            if (CurrentTime > 23 && CurrentTime < 24)
            {
                RedTheif.SetActive(false);
                BlackTheif.SetActive(false);
            }
            // Replaces the separate children with the combined BothChildren object. They are
            // swapped back at 60–63.
            if (CurrentTime > 19 && CurrentTime < 20)
            {
                Girl.SetActive(false);
                Boy.SetActive(false);
                BothChildren.SetActive(true);
                BubblePeacocks.SetActive(true);
            }
            if (CurrentTime > 23 && CurrentTime < 25)
            {
                BubbleTheifs.SetActive(true);
                BubblePeacocks.SetActive(false);
            }
            if (CurrentTime > 26.3 && CurrentTime < 26.5)
            {
                BubbleTheifs.SetActive(false);
            }
            // From 17 to 21 this window overlaps the chase block. The two rightward moves then add
            // up to 3.6 units per second.
            if (CurrentTime > 17 && CurrentTime < 26)
            {
                t2 = t2 + Time.deltaTime;
                Camera.main.transform.Translate((Vector2.right) * 1.4f * Time.deltaTime);
                Camera.main.orthographicSize = Mathf.SmoothStep(4, 9, Mathf.SmoothStep(0, 12, t2 / speed));
            }
            // Shrinks and repositions the thieves in a 0.3-second window, just before the 26–35
            // block reactivates them.
            if (CurrentTime > 26 && CurrentTime < 26.3f)
            {
                BothChildren.GetComponent<Animator>().Play("MsgChildrenIdle");
                RedTheif.transform.localScale = new Vector3(0.4f, 0.4f, 1);
                RedTheif.transform.position = new Vector3(-23, 4, 0);
                BlackTheif.transform.position = new Vector3(-25, 4, 0);
            }
            if (CurrentTime > 26 && CurrentTime < 26.5)
            {
                Camera.main.transform.Translate((Vector2.down) * 3.5f * Time.deltaTime);
            }

            // SetActive and Play are issued again on every frame of this window, not only on
            // entry.
            if (CurrentTime > 26 && CurrentTime < 35)
            {
                t3 = t3 + Time.deltaTime;
                Camera.main.orthographicSize = Mathf.SmoothStep(7, 14, Mathf.SmoothStep(0, 12, t3 / speed));
                Camera.main.transform.Translate((Vector2.left) * 5 * Time.deltaTime);
                RedTheif.SetActive(true);
                BlackTheif.SetActive(true);
                BlackTheif.GetComponent<Animator>().Play("RedThiefRunning");
                RedTheif.GetComponent<Animator>().Play("ThiefRunning");
            }
            // Together with the 35–40 window, the camera moves left 5.8 units per second from 35
            // to 38 while zooming in from 14 to 1.
            if (CurrentTime > 35 && CurrentTime < 38)
            {
                Camera.main.transform.Translate((Vector2.left) * 5 * Time.deltaTime);
            }
            if (CurrentTime > 35 && CurrentTime < 40)
            {
                t4 = t4 + Time.deltaTime;
                Camera.main.orthographicSize = Mathf.SmoothStep(14, 1, Mathf.SmoothStep(0, 12, t4 / speed));
                Camera.main.transform.Translate(Vector3.left * 0.8f * Time.deltaTime);
            }
            if (CurrentTime > 37 && CurrentTime < 39)
            {
                Camera.main.transform.Translate((Vector2.up) * 2.3f * Time.deltaTime);
            }
            if (CurrentTime > 37 && CurrentTime < 42)
            {
                BlackTheif.GetComponent<Animator>().Play("RedTheifEating");
                RedTheif.GetComponent<Animator>().Play("BlkTheifEating");
            }
            if (CurrentTime > 42 && CurrentTime < 43)
            {
                RedTheif.SetActive(false);
                BlackTheif.SetActive(false);
            }
          
            // Train and the detached car are shown. Both move left 7 units per second from 40 to
            // 55, so they travel together until the car's own motion starts at 53.
            if (CurrentTime > 40 && CurrentTime < 60)
            {
                RedTheif.GetComponent<TheifController>().enabled = false;
                ONeBogie.SetActive(true);
                Train.SetActive(true);
                Train.transform.Translate((Vector2.left) * 7 * Time.deltaTime);
                
            }
            if (CurrentTime > 47.5&& CurrentTime < 48)
            {
                UnhookTrain.GetComponent<Animator>().Play("UNhooke-Idle");
            }
            if (CurrentTime > 40 && CurrentTime < 55)
            {
                ONeBogie.transform.Translate((Vector2.left) * 7 * Time.deltaTime);
            }
            //lastcar
            if (CurrentTime > 53 && CurrentTime < 58)
            {
                // Rotating changes the car's local axes, so the translations in the next window
                // follow its tilt.
                ONeBogie.transform.Rotate(0, 3 * Time.deltaTime, -1.6f * Time.deltaTime);
            }
            // From 53 to 55 the car also still receives the 7 units per second from the 40–55
            // window. That gives 10.7 units per second to the left, plus 0.45 upward.
            if (CurrentTime > 53 && CurrentTime < 58.5f)
            {
                RTime += RTime * Time.deltaTime;
                ThiefSad.SetActive(true);
                ThiefHappy.SetActive(false);
                ONeBogie.transform.Translate(Vector3.left * 3.7f * Time.deltaTime);
                ONeBogie.transform.Translate(Vector3.up * 0.45f * Time.deltaTime);
            }
            if (CurrentTime > 45 && CurrentTime < 55)
            {
                t5 = t5 + Time.deltaTime;
                Camera.main.orthographicSize = Mathf.SmoothStep(3, 11, Mathf.SmoothStep(0, 12, t5 / speed));
                // Pins the camera's x to 21 units right of the train on every frame. This
                // overrides any horizontal camera move in 45–55 but leaves y free, so the 48–52.5
                // downward drift still applies.
                Camera.main.transform.position = new Vector3(Train.transform.position.x + 21, Camera.main.transform.position.y, Camera.main.transform.position.z);
            }
            if (CurrentTime > 48 && CurrentTime < 52.5)
            {
                Camera.main.transform.Translate((Vector2.down) * 1f * Time.deltaTime);
            }

            // Rebuilds the village scene each frame for three seconds. It places characters, shows
            // the separate children again and enables TapManager.
            if (CurrentTime > 60 && CurrentTime < 63)
            {
                Bulbul.SetActive(true);
                Train.transform.Translate((Vector2.left) * 8 * Time.deltaTime);
                Camera.main.transform.Translate((Vector2.left) * 4.7f * Time.deltaTime);
                Nani.transform.position = new Vector3(-0.64f, -4, 0);
                Nani.transform.localScale = new Vector3(1.8f, 1.8f, 1);
                sheep.transform.position = new Vector3(-7.8f, -7.21f, 0);
                sheep.GetComponent<Animator>().Play("Sheeplipsing");
                HenTalking.transform.position = new Vector3(-4.16f, -9.57f, 0);
                HenTalking.transform.rotation = Quaternion.Euler(0, 180, 0);
                HenTalking.GetComponent<Animator>().Play("HenTalking");
                Nani.GetComponent<Animator>().Play("NaniHuqa");
                BothChildren.SetActive(false);
                Girl.SetActive(true);
                Boy.SetActive(true);
                Bulbul.GetComponent<Animator>().Play("BulbulIdle");
                Girl.GetComponent<Animator>().Play("GirlPointing");
                Boy.GetComponent<Animator>().Play("BoyPointing");
                TapManager.SetActive(true);
            }
            if (CurrentTime > 61 && CurrentTime < 62)
            {
                // Turns off the train's tyre controller once the train has left.
                TyresObj.GetComponent<TrainController>().enabled = false;
            }
            if (CurrentTime > 64 && CurrentTime < 64.5f)
            {
               
                PointingHands.SetActive(true);
                // Snaps the camera to the origin and the widest framing, 14, for the tap section.
                Camera.main.transform.position = new Vector3(0, 0, -10);
                Camera.main.orthographicSize = 14;
            }

            // The 180° yaw flips the sheep's local x axis. Its rightward translate therefore moves
            // it toward world −x. The children are not rotated here, so their leftward translate
            // moves them toward world −x too.
            if (CurrentTime > 73 && CurrentTime < 79)
            {
                sheep.GetComponent<Animator>().Play("SheepWalking");
                sheep.transform.rotation = Quaternion.Euler(0, 180, 0);
                sheep.transform.Translate((Vector2.right) * 1.9f * Time.deltaTime);
                Girl.GetComponent<Animator>().Play("GirlWalking");
                Boy.GetComponent<Animator>().Play("BoyWalking");
                Boy.transform.Translate((Vector2.left)*1f * Time.deltaTime);
                Girl.transform.Translate((Vector2.left)*1f * Time.deltaTime);
            }
            // After the children are flipped, Boy is pinned 3 units left of Girl each frame. Both
            // then move local-left, which with the flip is world right, at 1 unit per second.
            if(CurrentTime > 79 && CurrentTime <85)
            {
                sheep.GetComponent<Animator>().Play("SheepIdle");
                  Girl.gameObject.transform.rotation = Quaternion.Euler(0, 180, 0);
       
                    Boy.gameObject.transform.rotation = Quaternion.Euler(0, 180, 0);
                     Boy.transform.position = new Vector3(Girl.transform.position.x - 3f, Boy.transform.position.y, Boy.transform.position.z);
                Boy.transform.Translate((Vector2.left) * 1f * Time.deltaTime);
                Girl.transform.Translate((Vector2.left) * 1f * Time.deltaTime);
            }
            if (CurrentTime > 85 && CurrentTime < 88)
            {
                // This snap runs before the 85–93 translate in the same frame. Until 88 the camera
                // is reset and then nudged by one frame of movement, so it only travels right at
                // 2.8 units per second from 88 to 93.
                Camera.main.transform.position = new Vector3(40.2f, 0, -10);
                Camera.main.orthographicSize = 5;
            }
            if (CurrentTime > 83 && CurrentTime < 88)
            {
                TapManager.SetActive(false);
                PointingHands.SetActive(false);
            }

            if (CurrentTime > 85 && CurrentTime < 93)
            {
                // Both helpers run on every frame of 85–93. That keeps the machine idle and its
                // CharaCreater disabled throughout.
                HenIdle();
                MachineIdle();
                Camera.main.transform.Translate((Vector2.right) * 2.8f * Time.deltaTime);
            }
            if (CurrentTime > 88 && CurrentTime < 95)
            {
                t6 = t6 + Time.deltaTime;
                Camera.main.orthographicSize = Mathf.SmoothStep(5, 13, Mathf.SmoothStep(0, 12, t6 / speed));
                Lion.GetComponent<Animator>().Play("LionHapp");
            }
            // Swaps the scene set. It hides the train, car, first bulbul and third background, and
            // shows the second hen, the second bulbul and all peacocks.
            if (CurrentTime > 97 && CurrentTime < 101)
            {
                Bulbul.SetActive(false);
                BulbulHand.SetActive(false);
                ThrdBg.SetActive(false);
                Train.SetActive(false);
                ONeBogie.SetActive(false);
                HenEating2.SetActive(true);
                HenEating2.GetComponent<Animator>().Play("EatingHIdle");
                Bulbul2.SetActive(true);
                Boy.transform.position = new Vector3(-8.06f, -4.6f, 0);
                Girl.transform.position = new Vector3(10.49f, -4.4f, 0);
                Lion.GetComponent<Animator>().Play("LionRoaring");
                LastPeacock.SetActive(false);
                AllPeacock.SetActive(true);
                InspectorAskingThief.GetComponent<Animator>().Play("ThiefWithStars");

            }
            if (CurrentTime > 111 && CurrentTime < 112)
            {
                Nani.GetComponent<Animator>().Play("NaniSittingWorid");
            }
            if (CurrentTime > 111 && CurrentTime < 112)
            {
                PointingHands.SetActive(true);
            }
            // Re-enables tapping and fixes Nani's size and place for the second tap section. At
            // 118–118.3 she returns to idle.
            if (CurrentTime > 111 && CurrentTime < 118)
            {
                TapManager.SetActive(true);
                Donkey.GetComponent<Animator>().Play("DonkeyIdle");
                Nani.transform.localScale = new Vector3(1.2f, 1.2f, 0);
                Nani.transform.position = new Vector3(0.2f, -3.57f, 0);
            }
            if (CurrentTime > 118 && CurrentTime < 118.3f)
            {
                Nani.GetComponent<Animator>().Play("NaniIdle");
            }
            // Sits after the 111 blocks in source order, but its window never overlaps theirs, so
            // the order has no effect here.
            if (CurrentTime > 101 && CurrentTime < 105)
            {

                InspectorAskingThief.GetComponent<Animator>().Play("SameThiefInspector");
                HenTalking.SetActive(false);
                Lion.GetComponent<Animator>().Play("LionHapp");
                AllPeacock.SetActive(false);
                LastPeacock.SetActive(true);
                Donkey.SetActive(true);
                Girl.transform.localScale = new Vector3(2.3f, 1.92f, 1);
                Boy.transform.localScale = new Vector3(2.65f, 2.45f, 0.99f);
                Girl.transform.localScale = new Vector3(2.75f, 2.48f, 1.03f);
                Girl.GetComponent<Animator>().Play("GirlLipsing");
                Boy.GetComponent<Animator>().Play("BoyLipsing");
                Nani.transform.localScale = new Vector3(1.49f, 1.37f, 0);
                Nani.transform.position = new Vector3(0, -3.1f, 0);
            }
            
            // Same camera snap as at 64, for the second tap section.
            if (CurrentTime > 111 && CurrentTime < 111.2f)
            {
                Camera.main.transform.position = new Vector3(0, 0, -10);
                Camera.main.orthographicSize = 14;
            }
            // Ends tapping and starts the dance. The helpers again run every frame of this window.
            if (CurrentTime > 120 && CurrentTime < 130)
            {
                TapManager.SetActive(false);
                PointingHands.SetActive(false);
                HenIdle();
                MachineIdle();
                Boy.transform.localScale = new Vector3(2.44f, 2.25f, 0.95f);
                Girl.transform.localScale = new Vector3(2.75f, 2.48f, 1.03f);
                Girl.GetComponent<Animator>().Play("GirlDancing");
                Boy.GetComponent<Animator>().Play("BoyDancing");
                
            }
            if (CurrentTime > 124 && CurrentTime < 129)
            {
                t7 = t7 + Time.deltaTime;
                Camera.main.orthographicSize = Mathf.SmoothStep(14, 4, Mathf.SmoothStep(0, 12, t7 / speed));
            }
            if (CurrentTime > 126 && CurrentTime < 131)
            {
                Camera.main.transform.Translate((Vector2.up) * 1.4f * Time.deltaTime);
                Camera.main.transform.Translate((Vector2.left) * 1 * Time.deltaTime);
            }
            // A 0.2-second window. It acts only on frames whose CurrentTime lands inside it, and
            // then enables the bulbul's controller and its flying animation.
            if (CurrentTime > 130.5f && CurrentTime < 130.7f)
            {
                Bulbul2.GetComponent<BulbulController>().enabled = true;
                Bulbul2.GetComponent<Animator>().Play("NaniBflyinganim");
            }
            // From 131 to 137 the camera dips down 2.7 units per second and then rises 0.43, while
            // zooming out from 4 to 14 on clock t8.
            if (CurrentTime > 131 && CurrentTime < 134)
            {
                Camera.main.transform.Translate((Vector2.down) * 2.7f * Time.deltaTime);
            }
            if (CurrentTime > 134 && CurrentTime < 137)
            {
                Camera.main.transform.Translate((Vector2.up) * 0.43f * Time.deltaTime);
            }
            if (CurrentTime > 131 && CurrentTime < 137)
            {
                t8 = t8 + Time.deltaTime;
                Camera.main.orthographicSize = Mathf.SmoothStep(4, 14, Mathf.SmoothStep(0, 12, t8 / speed));
            }
            // Nani is flipped with a 180° yaw. Her local-left walk at 0.7 units per second
            // therefore moves toward world +x, and the children are hidden while her pulling
            // animation plays.
            if (CurrentTime > 132.5f && CurrentTime < 150)
            {
                Nani.transform.localScale = new Vector3(2.47f, 2.47f, 1.12f);
                Boy.SetActive(false);
                Girl.SetActive(false);
                Nani.transform.rotation = Quaternion.Euler(0, 180, 0);
              Nani.GetComponent<Animator>().Play("ChildrenPullingDupata");
                Nani.transform.Translate((Vector2.left) * 0.7f * Time.deltaTime);

            }
            // Slow 10.5-second push-in from 14 to 4 on clock t12. It drifts up 0.2 and right 0.5
            // units per second.
            if (CurrentTime > 155 && CurrentTime < 165.5f)
            {
                t12 = t12 + Time.deltaTime;
                Camera.main.transform.Translate((Vector2.up) * 0.2f * Time.deltaTime);
                Camera.main.transform.Translate((Vector2.right) * 0.5f * Time.deltaTime);
                Camera.main.orthographicSize = Mathf.SmoothStep(14, 4, Mathf.SmoothStep(0, 12, t12 / speed));
            }
            if (CurrentTime > 150 && CurrentTime < 152.5f)
            {
                Boy.SetActive(true);
                Boy.transform.localScale = new Vector3(1, 1, 0);
                Boy.GetComponent<Animator>().Play("BoyIdle");
                Boy.transform.position = new Vector3(5.4f, -4.73f, 0);
                Nani.GetComponent<Animator>().Play("NaniGivingMoney");
            }
            if (CurrentTime > 153.5f && CurrentTime < 155)
            {
                Donkey.GetComponent<Animator>().Play("DonkeyEating");

            }
            if (CurrentTime > 154.5f && CurrentTime < 155)
            {
                Boy.GetComponent<Animator>().Play("BoyIdle");

            }

            // Hides Boy, moves Nani and shows the dancing pair. The pair is hidden again at 172.
            if (CurrentTime > 160 && CurrentTime < 165)
            {
                Boy.GetComponent<Animator>().Play("BoyIdle");
                Boy.SetActive(false);
                Nani.transform.position = new Vector3(9.2f, -4.5f, -1.1f);
                Nani.transform.localScale = new Vector3(1.55f, 1.5f, 1);
                Nani.GetComponent<Animator>().Play("NaniStandingHappy");
                BothChildDancing.SetActive(true);
            }

            if (CurrentTime > 168 && CurrentTime < 168.5f)
            {
                HenEating.SetActive(false);
                HenEating2.SetActive(false);
                Nani.GetComponent<Animator>().Play("NaniStandingHappy");
            }
            // Puts the character object on the MovingCharacters layer. Only MachineIdle sets it
            // back to Default, and nothing calls MachineIdle after 130, so the layer stays.
            if (CurrentTime > 163 && CurrentTime < 167)
            {
                CharaObj.GetComponent<Renderer>().sortingLayerName = "MovingCharacters";
                Camera.main.transform.Translate((Vector2.down * 1) * 1 * Time.deltaTime);
            }
            // Nani is hidden briefly and reappears in the 172–172.2 window, where the 172–180
            // block places her for the finale.
            if (CurrentTime > 166 && CurrentTime < 166.5f)
            {
                Nani.SetActive(false);
            }

            // Over 4 s the camera goes right 16 and up 3.8. The next 4 s bring it left 16 and down
            // 2.2, so it ends about 1.6 units higher than it started.
            if (CurrentTime > 167 && CurrentTime < 171)
            {
                Camera.main.transform.Translate((Vector2.right) * 4 * Time.deltaTime);
                Camera.main.transform.Translate((Vector2.up) * 0.95f * Time.deltaTime);
            }
            if (CurrentTime > 171 && CurrentTime < 175)
            {
                Camera.main.transform.Translate((Vector2.left) * 4 * Time.deltaTime);
                Camera.main.transform.Translate((Vector2.down) * 0.55f * Time.deltaTime);
            }
            if (CurrentTime > 172f && CurrentTime < 172.2f)
            { 
                Nani.SetActive(true);
            }

            if (CurrentTime > 172 && CurrentTime < 180)
            {
                BothChildDancing.SetActive(false);
                Boy.SetActive(true);
                Girl.SetActive(true);
                Girl.transform.position = new Vector3(6.42f, -5.85f, 0);
                Boy.transform.position = new Vector3(-4.14f, -5.99f, 0);
                Girl.transform.localScale = new Vector3(2.7f, 2.7f, 1.03f);
                Boy.transform.localScale = new Vector3(2.7f, 2.7f, 0);
                Girl.GetComponent<Animator>().Play("GirlDancing");
                Boy.GetComponent<Animator>().Play("BoyDancing");
                Nani.transform.position = new Vector3(0.7f, -4.5f, -1.1f);
                Nani.GetComponent<Animator>().Play("NaniStandingHappy");
            }
            
            if (CurrentTime > 173.5f && CurrentTime < 180)
            {
                t11 = t11 + Time.deltaTime;
                // Final zoom out from 4 to 13.4 on clock t11. It completes about 4.4 s into its
                // 6.5-second window.
                Camera.main.orthographicSize = Mathf.SmoothStep(4, 13.40f, Mathf.SmoothStep(0, 12, t11 / speed));

            }
            // Setting timeScale to 0 makes deltaTime 0, so TotalTime stops and CurrentTime stays
            // past 181.5. This block then repeats on every later frame that is not paused.
            if (CurrentTime > 181.500f)
            {
                pausebutton.SetActive(false);
                GameOvrpNl.SetActive(true);
               AudioListener.volume =0;
                gameovernani = true;
                Time.timeScale = 0;
            }
        }
    }
        /// <summary>
        /// Resets the character object's sorting layer to Default, sets the machine to idle and
        /// disables its CharaCreater. Update calls this every frame of 85–93 and 120–130.
        /// </summary>
        public void MachineIdle()
        {
            CharaObj.GetComponent<Renderer>().sortingLayerName = "Default";
            Machine.GetComponent<Animator>().Play("MachineIdle");
            Machine.GetComponent<CharaCreater>().enabled = false;
        }
        /// <summary>
        /// Restarts the idle animation only for HenEating. HenEating2 is set separately in the
        /// scene-swap window.
        /// </summary>
        void HenIdle()
        {
            HenEating.GetComponent<Animator>().Play("EatingHIdle");
        }
}
