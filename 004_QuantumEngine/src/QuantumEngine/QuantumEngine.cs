using System.Diagnostics;
using System.Collections.Generic;

// Only using UnityEngine namespace to access base objects
using UnityEngine;



namespace UnityEngine
{

    // This is the base class for all game-related objects...
    // UI role-players, text packets, actors, cinematographs, etc.
    // The CommPacket is implemented somewhat by all objects.
    public class CommPacket : MonoBehaviour
    {
        // Type of CommPacket, currently unused.
        public string PacketTypeEng;

        // The CommPacket acting on behalf of this CommPacket.
        // Often used for passing text packets around (disguising them)
        // as if they were a different actor/player.
        public GameBase From;

        // The animation to play when acting on behalf of the "From" CommPacket.
        public string CommAnim;

        // The CommPacket disguised as if it were exactly/or in lieu of this one.
        // "This actor wants you to think it's this person..
        // act as if that other actor was here, monitoring players response"
        public GameBase Alias;

        // Position relative to the camera for screen display.
        // X and Y are the position in terms of fraction of the Window/Screen width/height.
        // X is the left to right axis (where we want it to be, min is left, max is right, as a fraction of the window/screen).
        // Y is the top to bottom axis (where we want it to be, min is top, max is bottom, in a fraction of the window/screen).
        public Vector2 Pos;

        // The time at which this CommPacket must be claimed... used for future implementation of time-sensitive local player responses.
        public float Priority;

        // The set of actors who want this player's response.
        // Should be ordered in the important list first, down to the least important until
        // a significant portion of the important list has responded.
        public GameBase[] IResponse;

        // The CommPacket is one that a local user can claim in a network setting to be exclusively viewing for UI content.
        public bool UserGenerated;

        // The CommPacket was made by the game system itself.
        public bool SystemGenerated;

        // A list of strings that should be read in the specified order unless otherwise noted.
        public List<string>  Content;

        // A list of sounds to play in the order they are in the list.
        public List<AudioSource>  ContentAudio;

        // A list of textures to display with the text... an image, poster, diagram etc.
        public List<Texture2D>  ContentImage;

        // A list of Comm pack that will be displayed to the local UI user automatically.
        // Multiple CommPacks will be shown sequencially just as they are ordered in this list.
        // Use a structered approach for the design of CommPacks in scenes if they share storyboards
        // and need want an ordered quality of display in the UI.
        public GameBase[]  ContentPacket;

        // This is the GameBase act on behalf of the current CommPacket.
        // There exists the possibility for panic.
        // But we are assuming you know what your doing..
        public GameBase[]  ContentTarget;

        // Realized has been claimed by an actor or the user in the scene as "in the audible range" to hear this CommPacket.
        public List<GameBase>  Realized = new List<GameBase>();

        // Realizing is a stack of actors who know about the CommPacket.
        // Actors in this stack are actively talking to players until they realize.
        // One realization is either addition to the list "Realized",
        // the player says to the actor "what's up", or the actor stops trying to realize it.
        public List<GameBase>  Realizing = new List<GameBase>();

        // Claimed is true if the CommPacket is currently being handled by either the HUD or an Actor.
        public bool  Claimed;

        // Timing the CommPacket will stick around for display in the HUD.
        // The HUD might only show the packet near RemoveOn.
        // Generally should be set to some time about 15f (seconds at 30fps) before handling if you want players to read them.
        // The HUD can care less about the value of this field if it runs out of room for packet nodes (shortns RemoveOn to just showing long enough to comprehend to the player).
        public float  RemoveOn;
        // Not really used...
        public FontStyle  FontStyle;
        // Not really used..., override the default HUD font with this font.
        public Font  Font;
        // The camera and animation will become that of the CommPacket
        // when an anim is played by the CommPacket or Actor
        // (conflict, which has priority? animation because it might be a script related anim?).
        public bool  AnimCineCam;

        // EditorGenerated is supposed to separate all of the "splash" packets created by the game engine
        // in order to provide a current layout for prototyping.
        // Set to false if you don' want this packet do be shown at startup post-prototyping.
        public bool  EditorGenerated = true;

        // Realization is the amount of time centered around the current moment + RealizeFor/2 that an actor and the player will talk about a packet.
        public float  RealizeFor = 4f;

        // A player can claim a given packet... always, never?, or claim one if there are no more until I'm close to another actor.
        public bool  CanClaim = true;

        // The Alpha value the packet should be. Opaqueness determines, intensity for viewing.
        public float  Alpha = 0.75f;
        // The rate at which to change the alpha.
        public float  AlphaSpeed = 0.95f;
        // Font size determines the initial display size on the screen.
        public float  FontSize = 12f;

        // Server variables to determin the strictness of multiple packets
        // in accordance with the passed list of Packets and the game world.
        public GameBase[]  To = new GameBase[4];
        public string  AnimName = "None";
        /// <summary>
        /// A value of -1 matches the SetAnim convention for playing with no timed return.
        /// </summary>
        public float  CommAnimDura = -1f;

        // Type of orders for the actor.
        public enum OrderType
        {
            GotoLocale
            ,
            ProtectLocale
            ,
            AcquireItem
            ,
            TalkToActor
            ,
            GiveToActor
            ,
            GetFromActor
            ,
            DisableActor
            ,
            EnableActor
            ,
            UseActor
            ,
            FindActor
            ,
            ShowItemToActor
            ,
            BuyItemFromActor
            ,
            SellItemToActor
            ,
            GetMoney
            ,
            GetItem
            ,
            FollowActor
            ,
            SetTalk
        }

        /// <summary>
        /// This is the completion distance DoHumanAI checks against for GotoLocale orders.
        /// </summary>
        public float  OrderRadius = 8f;

        public OrderType  TypeOfOrder;

        public bool  OrderDone;

        public GameBase[]  OrderTargets;

        public GameBase[]  Orders;

        public bool  RunOnce = true;


        // Use this for initialization
        void Start()
        {
        }


        // Update is called once per frame
        void Update()
        {
        }

    }

    // This is the Character/Actor class used for static and animated NPC and player-characters.
    public class GameBase : CommPacket
    {
        // Animation will drive the default animation.
        public Animation  AnimLink;

        public string  ActorName;
        public string  ActorAuthor;
        public string  ActorCopyright;
        public string  ActorInfo;

        // The animation in use.
        string mCurAnim = "None";

        public string  CurAnim
        {
            get
            {
                return mCurAnim;
            }
            set
            {
                // If not same, reset the animation, since we how have a new one
                if ( mCurAnim != value )
                {
                    mCurAnim = value;
                    // It really helps to let it know the anim has not been played.
                    PlayedCur = false;
                }
            }
        }

        // The animation to return to when anim ends... this will be null, only by not using Setanim properly.
        public string  DefaultAnim = "None";

        // The default animation in use before an item took it over.
        string  OldDefault = "None";


        public enum NodeType
        {
            StartUp
            ,
            Conditional
            ,
            Talk // to actor
            ,
            End
            ,
            Order
            ,
            Cinematic
            ,
            Group
        }

        // The amount of time before animation ends.
        public float  NextAnim;
        // Booleans should only determine if the option button is toggled on or off;
        // Not whether this option node is operating or in or out of the AI graph.
        // If false, never show this as an option, let another actor respond for it
        // and terminate this line of unneccessary converstaion.
        public bool  IsOperating
        {
            get
            {
                // An actor is operating while CurOperatingValue is at or above
                // LeastOperatingValue. The comparison is strict.
                if(CurOperatingValue < LeastOperatingValue)
                    return false;

                return true;
            }
            set
            {
                // The value is placed 0.01 to either side of the threshold. With
                // LeastOperatingValue 0.1, false stores 0.09 and true stores 0.11. Changing
                // LeastOperatingValue later can flip the reported state.
                if(value == false)
                    CurOperatingValue = LeastOperatingValue-0.01f;
                else
                    CurOperatingValue = LeastOperatingValue+0.01f;
            }
        }

        // Turn the actor "on", keep it from running Update code, won't receive messages, etc.
        public bool  IsOn = true;
        // The actor is visible on screen.
        public bool  IsVisible;

        // The character operating value.
        public float  CurOperatingValue = 0.5f;
        // Both max value and the least actionable value.
        public float  MaxOperatingValue = 1.0f;

        // If we fall below the LeastOperatingValue, we've surpassed a status threshold and must notify listeners.
        public float  LeastOperatingValue = 0.1f;

        public float  DamageMod = 0.005f;

        // Left limb actor used for default leftlimbnode mapping.
        public GameBase  LeftLimb;
        // Right limb actor used for default rightlimbnode mapping.
        public GameBase  RightLimb;
        // Storage array for up to 3 other holdable items (9 slots [in 3 stacks of 3] assuming LeftLimb and Right carry 3 items each + 3 more things to hold).
        public GameBase[]  Storage;

        public GameBase  PitchNode;
        public GameBase  LeftLimbNode;
        public GameBase  RightLimbNode;

        public CommPacket  CurTalk;
        public GameBase  CurTalkTo;

        // The node to report from.. commbox logic verus in-world action.
        // The node that the talk is coming from.
        // Can be the node of the player or any other dialog-able actor.
        public Transform  CommNode1;

        // Include animation in library list.
        public List<string>  ExcludePose;
        public List<string>  IncludePose;


        // Animation weights?? not being used.
        float  AnimWeight = 0f;

        public bool  UseController = true;
        public string  MoveAnimPositive = "None";
        public string  MoveAnimNegative = "None";
        public string  TurboAnimPositive = "None";
        public string  TurboAnimNegative = "None";
        public string  Idle1Anim = "None";
        public string  Idle2Anim = "None";

        public string  FocusUpAnim = "None";
        public string  FocusIdleAnim = "None";
        public string  FocusDownAnim = "None";

        public float  WalkNotRun = 15f;

        float LimbAng1 = 0f, LimbAng2 = 0f;

        public float  MoveMod = 300f;

        public bool  EditNode = false;

        public Vector4 FadeStart = new Vector4(0, 0, 0, 0);
        public Vector4 FadeFin;

        public float  FadeSpan = 0.5f;

        // Specify different types of cinematics, different behaviors in the rendering loop.
        public enum CineType
        {
            Group
            ,
            Animation
            ,
            Order
            ,
            Title
            ,
            Cut
            ,
            Fade
        }

        public CineType  TypeOfCine = CineType.Group;


        // A played flag is thrown
        // and a comparison against the anim is made...
        // No play it and sets up the flag.
        bool  PlayedCur = false;

        public List<GameBase>  CurOrders;

        bool  ItemAnim;

        public GameBase  ActiveOrder;

        // Booleans to toggle inspector fields for this actor... not sure that it's done properly, but it does remove 80% of actor-code mish-mash changes on Inspector Gizmo GUI changes.
        public bool  EditContent;
        public bool EditRelation;
        public bool  EditResponse;
        public bool EditOrder;
        public bool EditNodeType;

        public bool  ExtraDebugInSceneEditor;

        // Use the internal interactive location/path indicator if the extra debug is not enabled... but you want present the information..
        public bool  UseInternalEditor;

        // Particle emitters to flash when actor is hit..
        public List<ParticleEmitter>  HitEmit;

        // Emitters which flash for disabling... with the Disabler Node/Game Object.
        public List<GameBase>  DisablePrefab;
        // Objects that disable by flashing.
        public List<GameBase>  DisableNode;

        // Owner actor for Actor-Items states.
        public GameBase  OwnerActor;

        List<Transform> RunningEmit
            =
                new List<Transform>();

        public void  Notify( GameManager.EventType  e, GameBase[]  a )
        {
        }

        void  RunEmit( List<ParticleEmitter>  l, Vector3  pos, Vector3  force )
        {
            Quaternion rot;

            ParticleEmitter emitter;

            foreach( var emit in l )
            {
                // Normalizing lets FromToRotation aim the emitter's local +Z back along the
                // incoming force, so particles spray toward where the hit came from.
                force.Normalize();

                rot = Quaternion.FromToRotation( new Vector3( 0, 0, 1), -force);

                emitter = Instantiate(emit,
                                      pos,
                                      rot) as ParticleEmitter;
                emitter.Emit(4);

                // Spawned emitters are tracked so CheckEmit can drop them once their emitter is
                // gone.
                RunningEmit.Add( emitter.transform);
            }
        }


        public RaycastHit  QuickPick( Vector3  p, Vector3  d, float dis )
        {
            RaycastHit rh;

            var b = Physics.Raycast( new Ray( p, d), out rh, dis );

            if( b == true)
            {
                return rh;
            }

            // RaycastHit is a struct. A miss is marked by distance -1, and its other fields are
            // left at their defaults.
            rh.distance = -1;

            return rh;
        }

        /// <summary>
        /// Damage depends only on the force's magnitude. Its direction only orients the hit
        /// particles.
        /// </summary>
        public void  HitActor( GameBase  f, Vector3  pos, Vector3  force )
        {
            DoDamage(force.magnitude);

            RunEmit(HitEmit, pos, force);
        }

        /// <summary>
        /// Damage is scaled by DamageMod. A hit of magnitude 100 with the default 0.005 removes
        /// 0.5, which takes the default starting value of 0.5 straight to 0.
        /// </summary>
        public void  DoDamage( float  v )
        {
            CurOperatingValue -= v
                                    *
                                 DamageMod;

            // DamagedLimits is raised on every hit that leaves the value below the threshold, not
            // just the first. It fires before the deactivation below, so listeners still see an
            // active object.
            if( CurOperatingValue
                <
                LeastOperatingValue )
            {
                GameManager.ProcessEvent(GameManager.EventType.DamagedLimits, new GameBase[] { this} );
            }

            if( CurOperatingValue <= 0)
            {
                // The value is clamped at zero. After this the whole object is deactivated, so its
                // Update stops running.
                CurOperatingValue = 0;

                // Disable one-shot flash-FX..
                DoDisableFX();

                // Destroy renderer and physics forces..
                gameObject.SetActiveRecursively(false);
            }
        }

        public void  DoDisableFX()
        {
            if( DisablePrefab != null )
            {
                foreach( var node in DisableNode )
                {
                    foreach( var prefab in DisablePrefab )
                    {
                        var g = Instantiate(prefab, node.transform.position, node.transform.rotation) as GameBase;
                        g.gameObject.SetActiveRecursively(true);
                    }
                }
            }
        }

        // Has an actor in any limb slot.
        public bool  HasActor( GameBase  a )
        {
            if( ( LeftLimb == a)
                ||
                ( RightLimb == a)
                )
            {
                return true;
            }

            // Storage is scanned only up to its first empty slot, so entries after a gap are not
            // found.
            foreach( var t in Storage)
            {
                if( t == null )
                    break;

                if( t == a)
                    return true;
            }

            return false;
        }


        // Put an actor in the left slot, right slot,
        // or if already present, store it in an empty slot...
        // The new actor becomes a child of the actor carrying it, relatively with the force of momentum... Physics.
        public void  TakeActor( GameBase  a )
        {
            // Slots fill in the order left limb, right limb, then the first empty Storage entry.
            // If all of them are taken, the actor is stored nowhere, yet ItemPickup is still
            // raised.
            if( LeftLimb == null)
                LeftLimb = a;
            else
            if( RightLimb == null)
                RightLimb = a;
            else
            {
                for( int i = 0;
                     i < Storage.Length;
                     i++ )
                {
                    if( Storage[i] == null)
                    {
                        // Store this game object..
                        Storage[i] = a;
                        break;
                    }
                }
            }

            // Must force update it...
            UpdateLimbs();

            GameManager.ProcessEvent(GameManager.EventType.ItemPickup, new GameBase[] { this, a } );
        }

        // Actors shoud show up in the UI to show what they have equipped as part of carrying out
        // interactions..
        // Actually, maybe actor's should work like this..

        // Actor gets talking.

        // Selects talk to item "Show player item" (Equip item).
        // Show Item Actor
        // Show Item Actor is equipped at the right program node.
        // Display item animation.. // Firing animation.

        // Player presses, fire, shoot, etc.
        // Equipped actors item is used.

        // Firing code:
        // AnimateFire
        // DoExplodeFX
        // DoProjectileFX
        // DoAffectFX
        // DoBallisticFX and monitor for ground contact, explodes, and then shows DoExplodeFX

        public void  UseItems()
        {
            // Use the item like you mean it...
            Use( LeftLimb as ActorItem);
            Use( RightLimb as ActorItem);
        }

        void  Use( ActorItem  item )
        {
            if( item == null )
                return;

            // Let's see what will actually happen to the body once we use this item..
            item.UseItem();
        }

        public void UpdateLimbs()
        {
            if( LeftLimb != null)
            {
                UpdateLimb(LeftLimb, LeftLimbNode);
            }

            if( RightLimb != null)
            {
                UpdateLimb(RightLimb, RightLimbNode);
            }

            // Stored items are deactivated and hidden, so only the two limb items stay visible.
            foreach( var limb in Storage )
            {
                if( limb != null
                    &&
                    limb.transform != null )
                {
                    limb.gameObject.SetActiveRecursively(false);

                    limb.renderer.enabled = false;
                    limb.enabled = false;
                }
            }
        }

        public void UpdateLimb( GameBase limb, GameBase limbNode )
        {
            limb.OwnerActor = this;

            // The item goes kinematic and loses its collider so physics no longer moves it. It is
            // then snapped to the node and parented so it follows the limb. The limb needs a
            // rigidbody, and the node must be set.
            limb.rigidbody.isKinematic = true;

            Destroy( limb.collider);

            limb.transform.position = limbNode.transform.position;
            limb.transform.rotation = limbNode.transform.rotation;
            limb.transform.parent = limbNode.transform;
        }

        // Assign this player/npc an order...
        // maybe this should be done at the GameManager Phase or something...
        public void  AssignOrder( GameBase  p )
        {
            // CurOrders has no initializer here, so it must be populated before the first order is
            // assigned.
            CurOrders.Add(p);

            // Player node pressed an order...
            // Set it to AI alert... "Process this order" in the
            // actor's order queue...
            ActiveOrder = p;
        }

        // Use this for initialization
        void Start()
        {
            // For animation and such...
            OnActorCreate();
        }

        public bool  CanReach( GameBase  a )
        {
            return CanReach(new Vector3(a.transform.position.x,
                                        a.transform.position.y
                                        +
                                        1.5f,
                                        a.transform.position.z)
                                    );
        }

        public bool  CanReach( Transform  t )
        {
            return CanReach(t.position);
        }

        public bool  CanReach( Vector3  vec )
        {
            // Both the origin and the GameBase target are raised 1.5 units to approximate head
            // height. The Transform and Vector3 overloads use the given point as is.
            Vector3 mePos = transform.position + new Vector3( 0, 1.5f, 0);

            Vector3 direct = (vec-mePos);

            direct.Normalize();

            float dist = Vector3.Distance(vec, mePos);

            RaycastHit rh;

            var view = Physics.Raycast(
                                    new Ray(mePos, direct),
                                    out rh,
                                    dist);

            if( view == true )
            {
                // A blocking hit only makes the target unreachable if it lies more than 20% of the
                // distance short of it. Over 10 units, a hit 1.5 from the target still counts as
                // reachable.
                if( Vector3.Distance(vec, rh.point) > ( dist * 0.2f ) )
                {
                    return false;
                }else{
                    return true;
                }
            }else{
                return true;
            }
        }

        /// <summary>
        /// Distances are measured from the pivot, not from the raised point used by CanReach.
        /// </summary>
        public float  Dist( Vector3  p )
        {
            return Vector3.Distance(transform.position,
                                    p) ;
        }

        public float  Dist( Transform  t )
        {
            return Dist(t.position);
        }

        public float  Dist( GameBase  b )
        {
            return Dist(b.transform);
        }

        public void   DoHumanAI()
        {
            // Default Idle pose - pause at 0
            SetAnim(Idle2Anim, -1);

            // Tell the actor what to do...
            foreach( var order in CurOrders )
            {
                var e = order.TypeOfOrder;

                if( e == CommPacket.OrderType.GotoLocale)
                {
                    var t = order.OrderTargets[0].transform;

                    var g = order.OrderTargets[0];

                    // Arrival means the actor's pivot is within OrderRadius of the first target,
                    // which is 8 units by default. OrderTargets must hold at least one entry.
                    if( Dist(t) < order.OrderRadius )
                    {
                        Debug.Log("Order complete.");

                        GameManager.ProcessEvent(GameManager.EventType.OrderComplete,
                                                     new GameBase[] { this,
                                                                      g
                                                                    } );

                       // The return is required. Removing from CurOrders inside its foreach would
                       // make the next step of the loop throw. Any remaining orders are handled on
                       // a later call.
                       CurOrders.Remove(order);
                       return;
                    }

                    if( CanReach(g ) == true )
                    {
                        GotoLocale(t);
                    }else{
                        // Do a path node search by getting a path node
                        List<GameBase> nodes = null;

                        // The path is kept on the order. Nodes recorded in its Been list are
                        // handed back to GetPath.
                        order.SetPath = GameManager.Active.GetPath(
                                        transform.position,
                                        t.position,
                                        order.Been);

                        nodes = order.SetPath;

                        // Only the first path node is steered toward on each call. It is added to
                        // Been once the actor is within 5.5 units of it.
                        foreach( var node in nodes )
                        {
                            GotoLocale(node.transform.position);

                            if( Vector3.Distance(node.transform.position, transform.position ) < 5.5f )
                            {
                                order.Been.Add(node);
                                break;
                            }

                            break;
                        }
                    }
                }
            }
        }

        public Vector3 FaceLocale( Vector3  vec )
        {
            var e = transform.eulerAngles;

            // Only the yaw from LookAt is kept, so the actor turns but stays upright. The returned
            // vector is unnormalized and still carries the distance to the target.
            transform.LookAt(vec);

            e.y = transform.eulerAngles.y;

            transform.eulerAngles = e;

            return (vec - transform.position);
        }

        // Actor Ray-casting garbage...................................
        public void  BlockRay( Vector3  p, Vector3  d )
        {
            int row = 4;

            // With row 4, each offset runs from -2 to 1. That gives 64 rays spaced 0.002 apart,
            // drawn as one thick ray. The Gizmos calls only work from gizmo drawing callbacks.
            for( int i = ( row / 2 ) * -1;
                 i < ( row / 2 );
                 i ++ ){
                for( int ii = ( row / 2 ) * -1;
                     ii < ( row / 2 );
                     ii ++ ){
                    for( int iii = ( row / 2 ) * -1;
                         iii < ( row / 2 );
                         iii ++ ){
                        var start = p
                                    +
                                    new Vector3(
                                        i
                                        *
                                        0.002f,
                                        ii
                                        *
                                        0.002f,
                                        iii
                                        *
                                        0.002f);

                        Gizmos.DrawRay(new Ray(start,
                                               transform.TransformDirection(d)));
                    }
                }
            }
        }

        public void  OnDrawGizmos()
        {
            if( ExtraDebugInSceneEditor == true )
            {
                // Draw the funky nodes of the actor...
                Gizmos.color = Color.magenta;
                Gizmos.DrawCube( transform.position, new Vector3( 1,1,1) );

                Gizmos.color = Color.blue;

                Gizmos.DrawRay(new Ray( transform.position, transform.TransformDirection( new Vector3( 0, 0, 1))));

                Gizmos.color = Color.red;

                Gizmos.DrawRay(new Ray( transform.position, transform.TransformDirection( new Vector3( 1, 0, 0))));

                Gizmos.color = Color.green;

                Gizmos.DrawRay(new Ray( transform.position, transform.TransformDirection( new Vector3( 0, 1, 0))));


                Gizmos.color = new Color( 0.3f, 1, 1, 1 );

                if( ContentTarget != null )
                {
                    foreach( var cont in ContentTarget )
                    {
                        if( cont == null )
                            continue;

                        Gizmos.DrawLine(transform.position, cont.transform.position);
                    }
                }

            }
        }


        // Actor Movement code...............................
        public void  GotoLocale( Vector3  vec )
        {
            Vector3 dir = FaceLocale(vec);
            float sd = dir.sqrMagnitude;
            float s = 3f;

            // The squared distance is compared, so the default of 15 means walking within about
            // 3.87 units and the turbo animation beyond. Speed is 3 in both cases.
            if( sd < WalkNotRun)
            {
                s = 3;
                SetAnim(MoveAnimPositive, -1);

                } else {

                SetAnim(TurboAnimPositive, -1);

            }

            // MoveActor negates its argument again on both paths, so -3 here becomes a forward
            // move of 3 units per second.
            MoveActor(-s);
        }

        public void  MoveActor( float  s )
        {
            if ( UseController == true )
            {
                var cc = GetComponent(typeof(CharacterController) ) as CharacterController;

                Vector3 move;

                // SimpleMove takes a velocity in units per second, applies gravity and ignores the
                // y part. A CharacterController component is required when UseController is set.
                move = transform.TransformDirection( new Vector3( 0, 0, -s) );

                cc.SimpleMove(move);

                Debug.Log("Moving.");

            } else {
                rigidbody.AddRelativeForce( new Vector3( 0, 0, -s * MoveMod) );
            }
        }

        public void  GotoLocale( Transform  node )
        {
            GotoLocale(node.position);
        }

        public NodeType  NType = NodeType.Talk;

        public void  OnActorCreate()
        {
            CurAnim = "None";

            GetPoses(transform);
        }

        public bool  IsIncluded( string  key )
        {
            // Only the key is lowercased, so IncludePose and ExcludePose entries must be lowercase
            // to match.
            key = key.ToLower();

            foreach( var str in IncludePose )
            {
                if( key.Contains(str) )
                {
                    return true;
                }
            }

            return false;
        }

        public bool  IsExcluded( string  key )
        {
            key = key.ToLower();

            foreach( var str in ExcludePose )
            {
                if( key.Contains(str) )
                {
                    return true;
                }
            }

            return false;
        }

        Dictionary<Transform, Quaternion>  BasePose
            =
            new Dictionary<Transform, Quaternion>();

        void  GetPoses( Transform  t )
        {
            for( int i = 0;
                i < t.childCount;
                i ++ )
            {
                var child = t.GetChild(i);

                // Exclusion wins over inclusion. Recursion still visits every child, so a matching
                // bone under an excluded parent is recorded.
                if( !IsExcluded(child.name) )
                {
                    if( IsIncluded(child.name) )
                    {
                        // Skipping known bones keeps Add from throwing if this runs again for the
                        // same hierarchy.
                        if( BasePose.ContainsKey(child))
                            continue;

                        BasePose.Add(child, child.localRotation);
                    }
                }

                GetPoses(child);
            }
        }

        public void  ResetPose()
        {
            SetPoses(transform);
        }

        void  SetPoses(Transform t)
        {
            for( int i = 0;
                 i < t.childCount;
                 i ++ )
            {
                var child = t.GetChild(i);

                if( !IsExcluded(child.name) )
                {
                    if( IsIncluded(child.name) )
                    {
                        // The indexer throws for a matching child with no recorded rotation, so
                        // GetPoses must have seen the same hierarchy first.
                        var r = BasePose[child];
                        child.localRotation = r;
                    }
                }

                SetPoses(child);
            }
        }

        public List<GameBase>  Been
            =
            new List<GameBase>();

        public virtual void  DrawUI()
        {
        }

        public List<GameBase>  SetPath;

        /// <summary>
        /// The spawned emitters are expected to remove themselves. This only forgets entries
        /// already destroyed.
        /// </summary>
        void CheckEmit()
        {
            foreach( var t in RunningEmit )
            {
                if( t == null )
                {
                    // Only the first stale entry is removed per frame. The break matters because
                    // changing a List inside its own foreach makes the next step of the loop
                    // throw.
                    RunningEmit.Remove(null);
                    break;
                }

                if( t.particleEmitter == null )
                {
                    RunningEmit.Remove(t);
                    Destroy(t.gameObject);
                    break;
                }
            }
        }


        public void  OnActorUpdate()
        {
            if( IsOn == false )
                return;

            if( GameManager.Active == null )
                return;

            // Update particle emitters posses when lists have expired.
            CheckEmit();


            LimbAng1 += 0.2f;

            LimbAng2 +=
                0.3f;

            if ( LeftLimb != null )
            {
                var l = LeftLimbNode.transform.eulerAngles;

                var p = LeftLimbNode.transform.parent.eulerAngles;
            }

            var pos = transform.position;

            // Screen test
            var cam = GameManager.Active.ViewCam;

            // WorldToScreenPoint measures y from the bottom, so y is flipped to a top-left origin.
            // z above zero keeps points behind the camera from counting as visible.
            var s = cam.WorldToScreenPoint(pos);

            s.y = Screen.height - s.y;

            if (s.z > 0 &&

                s.x >= 0 &&
                s.y >= 0 &&


                s.x <= Screen.width &&
                s.y <= Screen.height)
            {
                IsVisible = true;

            }else{
                IsVisible = false;
            }


            if( LeftLimb != null)
            {
                // LeftLimb must be an ActorItem here. Otherwise the cast yields null and
                // GetIdleAnim throws.
                var pick = LeftLimb as ActorItem;
                var idleAnim = pick.GetIdleAnim();

                // The item's idle animation replaces DefaultAnim only once. The previous default
                // is kept in OldDefault. If the actor was showing that old default, CurAnim is
                // cleared so the check below picks up the item idle on this same frame.
                if( !ItemAnim )
                {
                    ItemAnim = true;

                    OldDefault = DefaultAnim;

                    DefaultAnim = idleAnim;

                    if( CurAnim == OldDefault )
                    {
                        CurAnim = "None";
                    }
                }
            }

            if( CurAnim == "None"
                &
                DefaultAnim != "None" )
            {
                CurAnim = DefaultAnim;
            }

            // NextAnim above zero is a time-since-level-load deadline set by SetAnim. Minus one
            // disables the timed return.
            if( NextAnim > 0
                &&
                Time.timeSinceLevelLoad >= NextAnim )
            {
                CurAnim = DefaultAnim;

                NextAnim = -1;
            }


            // This eases AnimWeight toward 1 by 0.4% of the remaining gap per frame. From 0 it
            // reaches about 0.33 after 100 frames.
            AnimWeight += ( 1f - AnimWeight )
                                   *
                                   0.004f;

            if(
                AnimLink != null
                &&
                CurAnim != "None"
                )
            {
                // Play runs once per change of CurAnim, since the setter only clears PlayedCur
                // when the name differs. Reassigning the name already playing does not restart it.
                // ResetPose comes first so each new clip starts from the recorded rest rotations.
                if( !PlayedCur)
                {
                    ResetPose();
                    AnimLink.Play(CurAnim);
                    PlayedCur = true;
                }

                // When a clip ends, the actor falls back to DefaultAnim. If CurAnim already equals
                // DefaultAnim, PlayedCur stays true and nothing is replayed.
                if( !AnimLink.isPlaying)
                {
                    CurAnim = DefaultAnim;
                }
            }
        }

        // Set an animation, provide a delay for defaulting to default anim.
        // and/or indefinate if dura = -1
        public void  SetAnim( string  anim, float  dura )
        {
            CurAnim = anim;

            // A duration above zero schedules a return to DefaultAnim. Zero or negative, as with
            // the -1 convention, keeps the animation until it ends or is replaced.
            if( dura > 0)
                NextAnim = Time.timeSinceLevelLoad
                           +
                           dura;
            else
                NextAnim = -1;

            AnimWeight = 0;
        }

        // Update is called once per frame
        void Update()
        {
            OnActorUpdate();
        }
    }




    // This is a storage item.. it'll hold an actor
    // until the actor is either taken or destroyed.
    //
    // Holdable items must also be of the GameBase class.

    public class ActorItem : GameBase
    {

        public enum ItemType
        {
            Weapon
            ,
            Utility
            ,
            Food
            ,
            Drug
            ,
            Drink
            ,
            Key
            ,
            PlotItem
            ,
            Prop
        }

        public enum OutputType
        {
            Projectile
            ,
            Pick
            ,
            Ballistic
            ,
            Custom
            ,
            Affector
        }

        // What kind of item is it?
        public ItemType  Type = ActorItem.ItemType.Prop;

        // How is it used?
        public OutputType  Output = ActorItem.OutputType.Pick;

        public float  UseRange = 100;

        // How many uses does it have left?
        public int  UsesLeft = 10;

        // How many uses per refill?
        public int  UsesPerFill = 10;

        // How many refills does it have left?
        public int  Refills = 3;

        // How many refills can it hold?
        public int  MaxRefills = 8;

        // How long must the player wait to use it again?
        public float  UseRate = 0.2f;

        // When can it next be used?
        float NextUse = -1;

        // Automatically refill this item when it's out of
        // rounds?
        public bool  AutoRefill = true;

        public GameBase  OutputNode;

        public List<GameBase>  Flash;

        public Light  FlashLight;

        // How long should the gun "flash"..
        public float  FlashRate = 0.1f;
        public float  FlashTime = -1;

        public AudioSource  UseAudio;
        public float  UseAudioPitchRange = 0.25f;

        // Our animations..

        // Up means played before all idle starts...
        public List<string>  UpAnim;

        public List<string>  IdleAnim;

        // When the user presses key to use item.
        public List<string>  UseAnim;

        public List<string>  RefillAnim;

        public List<string>  NoUseAnim;

        public List<string>  BrokeAnim;

        public List<string>  AimAnim;

        public string  GetIdleAnim()
        {
            return RndList(IdleAnim);
        }

        public string  GetAimAnim()
        {
            return RndList(AimAnim);
        }

        public string  GetUseAnim()
        {
            return RndList(UseAnim);
        }

        public string  GetUpAnim()
        {
            return RndList(UpAnim );
        }

        public string  RndList( List<string>  l )
        {
            // An empty list yields "None", the name the animation code treats as no animation.
            if( l.Count == 0 )
                return "None";

            if( l.Count == 1 )
                return l[0];

            // Random.Range with int arguments excludes the maximum, so any index from 0 to Count-1
            // can be chosen.
            return l[Random.Range(0, l.Count)];
        }

        // Use this for initialization
        void Start()
        {
            // This Start replaces the actor's one, so actor setup is run through OnItemCreate.
            OnItemCreate();
        }

        Vector3 InfoRot = new Vector3( 20, 5, 5 );

        public enum UseCode
        {
            NoUses
            ,
            NoRefills
            ,
            NoPower
            ,
            Broken
            ,
            Disabled
            ,
            Used
            ,
            Refill
            ,
            InUse
        }

        public UseCode  UseItem()
        {
            var t = Time.time;

            // Only a Weapon with Pick output consumes uses. Every other type or output with uses
            // left falls through and returns Broken.
            if( UsesLeft > 0 )
            {
                if( Type == ItemType.Weapon)
                {
                    if( Output == OutputType.Pick)
                    {
                        // NextUse is measured against Time.time. A UseRate of 0.2 allows at most 5
                        // uses per second. Calls inside the wait return InUse without firing.
                        if( t >= NextUse)
                        {
                            NextUse = t + UseRate;

                            DoFlashes();

                            DoPickUse();

                            // The use is counted after the flash and hit, so the last remaining
                            // use still fires.
                            UsesLeft --;

                            return UseCode.Used;

                        } else {

                            return UseCode.InUse;

                        }
                    }
                }
            } else {

                if( AutoRefill == false)
                {
                    return UseCode.NoUses;

                } else {

                    // A refill restores UsesPerFill and spends one of Refills, but that call does
                    // not fire. The defaults give 10 loaded uses plus 3 × 10 in reserve.
                    if( Refills > 0)
                    {
                        UsesLeft = UsesPerFill;
                        Refills--;

                        return UseCode.Refill;

                    } else {
                     return UseCode.NoUses;
                    }
                }
            }

            return UseCode.Broken;
        }

        public override void  DrawUI()
        {
            if( OwnerActor == GameManager.Active.PlayerActor )
            {
            }
        }

        public void  DoPickUse()
        {
            DoUseAudio();

            // Simplest...
            var d = OutputNode.transform.TransformDirection(0, 0, 1);

            var h = QuickPick( OutputNode.transform.position,
                               d,
                               UseRange);

            var o = GameManager.GetBaseFromHit(h);

            if( o != null )
            {
                // The unit direction is scaled to UseRange, so the force handed to HitActor has
                // magnitude UseRange. With 100 and the default DamageMod, each hit removes 0.5.
                d.x *= UseRange;
                d.y *= UseRange;
                d.z *= UseRange;

                o.HitActor(this, h.point, d);
            }
        }

        void DoUseAudio()
        {
            if( UseAudio == null)
                return;

            // With the default range of 0.25, pitch is picked between 0.75 and 1.25 on each use.
            UseAudio.pitch = 1 +
                             Random.Range(-UseAudioPitchRange,
                                          UseAudioPitchRange);

            UseAudio.Play();
        }

        public void  DoFlashes()
        {
            FlashTime = Time.time
                        +
                        FlashRate;

            foreach( var flash in Flash )
            {
                var r = flash.transform.localRotation.eulerAngles;
                // Each shot adds a random turn about the local x axis, so successive flashes do
                // not look identical.
                r.x += Random.Range( 0f, 360f );

                flash.transform.localRotation = Quaternion.Euler(r);
            }
        }

        public void  OnItemCreate()
        {
            OnActorCreate();
        }

        public void  OnItemUpdate()
        {
            if( IsOn == false )
                return;

            // This Update replaces the actor's own one, so the actor update is called here to keep
            // animation, visibility and emitter cleanup running for items.
            OnActorUpdate();

            var t = Time.time;

            // The flash light and the flash children's renderers stay on until FlashTime, which
            // DoFlashes sets to now plus FlashRate. The initial -1 keeps them off until the first
            // use. FlashLight must be assigned, because it is toggled every frame.
            if( t < FlashTime )
            {
                FlashLight.enabled = true;

                foreach( var flash in Flash )
                {
                    for( int i = 0;
                         i < flash.transform.childCount;
                         i ++ )
                    {
                        flash.transform.GetChild(i).renderer.enabled
                            =
                            true;
                    }
                }
            }else{
                FlashLight.enabled = false;

                foreach( var flash in Flash )
                {
                    for( int i = 0;
                         i < flash.transform.childCount;
                         i ++ )
                    {
                        flash.transform.GetChild(i).renderer.enabled
                            =
                            false;
                    }
                }
            }
        }

        // Update is called once per frame
        void Update()
        {
            OnItemUpdate();
        }
    }
}
