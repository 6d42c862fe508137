/*
 * Public wrapper around one internal ObjectData record. Most properties read or write record
 * fields directly. Methods convert between OpenTK types (Vector3, Ray, Matrix4, Viewport,
 * BoundingBox) and the record's own structs, call a record method, and copy results back through
 * ref parameters. Related objects come back as wrappers: the linked record's Index is looked up in
 * the scene's bpx tables, ccp for objects, ccn for shapes and ccq for constraints. Transform,
 * material, integral and accumulator wrappers are built once and later rebound in place by
 * Reinitialize, while camera, light and user controllers are created on demand and dropped by
 * Reset.
 */
using System;
using Core;
using OpenTK;
namespace Fenrotro.MataliPhysics
{
    public sealed class PhysicsObject
    {
        /// <summary>
        /// The backing record. When the constructor or Reinitialize receives null it is stored and
        /// the method returns at once: in the constructor every other field stays null, and in
        /// Reinitialize every other field keeps its previous value.
        /// </summary>
        internal ObjectData Record;
        internal PhysicsEngine EngineRef;
        /// <summary>
        /// Each getter or method here that returns a related wrapper resolves it through
        /// SceneRef.bpx, so the scene must be set whenever Record is.
        /// </summary>
        internal PhysicsScene SceneRef;
        internal Integral IntegralState;
        /// <summary>
        /// Null until CreateCamera or CreateLight runs, or until Reinitialize gets a record that
        /// carries camera or light data; Reset sets both back to null.
        /// </summary>
        internal PhysicsCamera CameraInstance;
        internal PhysicsLight LightInstance;
        internal PhysicsMaterial MaterialData;
        /// <summary>
        /// These four transform wrappers are each bound to their own record part (bkl, bkm, bkn,
        /// bko). Reinitialize passes the new parts to these same instances through bpn instead of
        /// replacing them, so a Transform a caller already holds is the object that receives the
        /// new part.
        /// </summary>
        internal Transform InitLocalXform;
        internal Transform InitWorldXform;
        internal Transform MainLocalXform;
        internal Transform MainWorldXform;
        internal Accumulator WorldAccumulatorValue;
        /// <summary>
        /// InternalControllerSet is built in the constructor and afterwards only cleared by Reset
        /// or refreshed by Reinitialize; it is never replaced.
        /// </summary>
        internal InternalControllers InternalControllerSet;
        internal UserControllers UserControllerSet;

        /// <summary>
        /// On a null record the early return leaves every other field null. Members that only
        /// return a stored field then yield null, IsEnveloped reports false, and members that touch
        /// Record throw NullReferenceException.
        /// </summary>
        internal PhysicsObject(PhysicsEngine engine, PhysicsScene scene, ObjectData record)
        {
            Record = record;
            if (Record == null) return;
            EngineRef = engine;
            SceneRef = scene;
            IntegralState = new Integral (Record.bks);
            CameraInstance = null;
            LightInstance = null;
            MaterialData = new PhysicsMaterial (Record.bkj);
            InitLocalXform = new Transform (Record.bkl);
            InitWorldXform = new Transform (Record.bkm);
            MainLocalXform = new Transform (Record.bkn);
            MainWorldXform = new Transform (Record.bko);
            WorldAccumulatorValue = new Accumulator (Record.bkq);
            InternalControllerSet = new InternalControllers (EngineRef, SceneRef, Record.bni);
            // User controllers are not built here; the UserControllers getter creates them on
            // first read, or Reinitialize creates them when the new record carries bnj.
            UserControllerSet = null;
        }

        public PhysicsEngine Engine
        {
            get { return EngineRef; }
        }

        public PhysicsScene Scene
        {
            get { return SceneRef; }
        }

        public Integral Integral
        {
            get { return IntegralState; }
        }
        
        public PhysicsCamera Camera
        {
            get { return CameraInstance; }
        }
        
        public PhysicsLight Light
        {
            get { return LightInstance; }
        }

        public PhysicsMaterial Material
        {
            get { return MaterialData; }
        }
        
        /// <summary>
        /// The getter returns null when Record.bkk.fv is unset; otherwise it looks up that linked
        /// record's Index in the scene's ccn table, so it returns a wrapper rather than the record.
        /// </summary>
        public Shape Shape
        {
            get
            {
                if (Record.bkk.fv == null) return null;
                return SceneRef.bpx.ccn.Get(Record.bkk.fv.Index);
            }

            set
            {
                // Stores the given shape's Record, not the wrapper itself, or null to clear the
                // link. The getter rebuilds a wrapper from that record's Index on each read.
                Record.bkk.fv = value != null ? value.Record : null;
            }
        }
        
        public PhysicsObject Parent
        {
            get 
            {
                // Three cases report no parent: a null parent link, a parent whose Index is -1,
                // and the scene's own bpv record. The (object) casts force a reference comparison,
                // so an overloaded == on the record types cannot change the result.
                if (Record.Parent == null || Record.Parent.Index == -1 || (object)Record.Parent == (object)SceneRef.bpv) return null;
                return SceneRef.bpx.ccp.Get(Record.Parent.Index);
            }
        }

        /// <summary>
        /// Both owner getters map a null link (bkb or bkc) to null and otherwise look up the linked
        /// record's Index in ccp. Unlike Parent, they make no -1 or scene-record test.
        /// </summary>
        public PhysicsObject RigidGroupOwner
        {
            get 
            {
                if (Record.bkb == null) return null;
                return SceneRef.bpx.ccp.Get(Record.bkb.Index);
            }
        }
        
        public PhysicsObject SeparateGroupOwner
        {
            get
            {
                if (Record.bkc == null) return null;
                return SceneRef.bpx.ccp.Get(Record.bkc.Index);
            }
        }
                        
        public Transform InitLocalTransform
        {
            get { return InitLocalXform; }
        }
        
        public Transform InitWorldTransform
        {
            get { return InitWorldXform; }
        }
        
        public Transform MainLocalTransform
        {
            get { return MainLocalXform; }
        }
        
        public Transform MainWorldTransform
        {
            get { return MainWorldXform; }
        }
        
        public Accumulator WorldAccumulator
        {
            get { return WorldAccumulatorValue; }
        }
        
        public InternalControllers InternalControllers
        {
            get { return InternalControllerSet; }
        }
        
        /// <summary>
        /// Built on first read from Record.bnk() and cached. Later reads return that same instance
        /// until Reset clears it or Reinitialize replaces it.
        /// </summary>
        public UserControllers UserControllers
        {
            get
            {
                if (UserControllerSet == null) UserControllerSet = new UserControllers (Record.bnk ());
                return UserControllerSet;
            }
        }

        /// <summary>
        /// The first call builds the camera from the engine, the scene and Record.bnk(); later
        /// calls only set Enabled. Calling with false therefore disables the existing camera rather
        /// than removing it.
        /// </summary>
        public void CreateCamera(bool enabled)
        {
            if(CameraInstance == null) CameraInstance = new PhysicsCamera (EngineRef, SceneRef, Record.bnk ());
            CameraInstance.Enabled = enabled;
        }
        
        /// <summary>
        /// Same pattern as CreateCamera, except the light is built from Record.bnk() alone, without
        /// the engine or the scene.
        /// </summary>
        public void CreateLight(bool enabled)
        {
            if(LightInstance == null) LightInstance = new PhysicsLight (Record.bnk ());
            LightInstance.Enabled = enabled;
        }
               
        /// <summary>
        /// False only when the most recent constructor or Reinitialize call received a null record.
        /// </summary>
        public bool IsEnveloped
        {
            get { return Record != null; }
        }
        
        public string Name
        { 
            get { return Record.kh (); }
            // The setter does not write a record field: it hands both the record and the new name
            // to the record's Binding.
            set { Record.Binding.__ndc0e9c3658a1a3ed1ec94274 (Record, value); } 
        }
        
        /// <summary>
        /// This is the same Index field that the ccp lookups in this class use as their key.
        /// </summary>
        public int Index
        {
            get { return Record.Index; } 
        }

        /// <summary>
        /// The priority properties, and the flag and tuning pass-throughs below, copy values
        /// straight to and from record fields. Nothing is validated or clamped here, so any int,
        /// float or bool reaches the record exactly as given.
        /// </summary>
        public int TransformPriority
        {
            get { return Record.blc; }
            set { Record.blc = value; }
        }

        public int PostTransformPriority
        {
            get { return Record.bld; }
            set { Record.bld = value; }
        }

        public int DrawPriority
        {
            get { return Record.ble; }
            set { Record.ble = value; }
        }

        public int PostDrawPriority
        {
            get { return Record.blf; }
            set { Record.blf = value; }
        }

        /// <summary>
        /// Reads Record.ChildCount, which is the count to pair with GetPhysicsObject's position
        /// argument. This is not the length of the Children array that method indexes.
        /// </summary>
        public int PhysicsObjectCount
        {
            get { return Record.ChildCount; }
        }

        /// <summary>
        /// Each count comes from the no-argument apq() on the same record list whose apq(position)
        /// overload the matching getter indexes: bkx for colliding objects, bku for pairs, bkw for
        /// disabled collisions and bkv for constraints.
        /// </summary>
        public int CollidingPhysicsObjectCount
        {
            get { return Record.bkx.apq (); }
        }

        public int CollisionPairCount
        {
            get { return Record.bku.apq (); }
        }
        
        public int DisableCollisionCount
        {
            get { return Record.bkw.apq (); }
        }
        
        public int ConstraintCount
        {
            get { return Record.bkv.apq (); } 
        }
        
        /// <summary>
        /// Three independent user slots (object, string and int) kept on the record. This wrapper
        /// stores and returns them without reading their contents.
        /// </summary>
        public object UserTagObj
        {
            get { return Record.bkg; }
            set { Record.bkg = value; }
        }

        public string UserTagStr
        {
            get { return Record.bkf; }
            set { Record.bkf = value; }
        }

        public int UserTagInt
        {
            get { return Record.bke; }
            set { Record.bke = value; }
        }

        public bool SeparateGroup
        {
            get { return Record.blg; }
            set { Record.blg = value; }
        }
        
        public bool EnableCollisions
        {
            get { return Record.bli; }
            set { Record.bli = value; } 
        }
        
        public bool EnableResponseToCollisions
        {
            get { return Record.blj; }
            set { Record.blj = value; } 
        }
        
        public bool EnableCursorInteraction
        {
            get { return Record.blk; }
            set { Record.blk = value; } 
        }
        
        public bool EnableScreenToRayInteraction
        {
            get { return Record.bll; }
            set { Record.bll = value; } 
        }
        
        public bool EnableBreakRigidGroup
        {
            get { return Record.bmq; }
            set { Record.bmq = value; } 
        }
        
        public bool EnableDrawing
        {
            get { return Record.blm; }
            set { Record.blm = value; } 
        }

        public bool EnableMoving
        {
            get { return Record.bln; }
            set { Record.bln = value; }
        }

        public bool EnableFeedback
        {
            get { return Record.blq; }
            set { Record.blq = value; } 
        }
               
        public bool EnableParticleCollisions
        {
            get { return Record.blr; }
            set { Record.blr = value; }
        }

        public bool EnableLocalGravity
        {
            get { return Record.bls; }
            set { Record.bls = value; } 
        }
        
        public float LocalGravityAcceleration
        {
            get { return Record.blu; }
            set { Record.blu = value; } 
        }
        
        public float MinResponseLinearVelocity
        {
            get { return Record.blv; }
            set { Record.blv = value; }
        }
        
        public float MinResponseAngularVelocity
        {
            get { return Record.blw; }
            set { Record.blw = value; } 
        }
        
        /// <summary>
        /// Read-only: there are no setters here, so these water states change only through the
        /// record.
        /// </summary>
        public bool IsInWater
        {
            get { return Record.bma; }
        }
        
        public bool IsUnderwater
        {
            get { return Record.bmb; }
        }
        
        /// <summary>
        /// Unlike the other related-object getters, this one resolves through
        /// PhysicsObjectManager.Find rather than ccp.Get, though it also keys on the linked
        /// record's Index.
        /// </summary>
        public PhysicsObject WaterPhysicsObject
        {
            get
            {
                if (Record.bmc == null) return null;
                return SceneRef.bpx.PhysicsObjectManager.Find (Record.bmc.Index);
            }
        }
        
        public bool IsBrokenRigidGroup
        {
            get { return Record.bmt; }
        }

        /// <summary>
        /// Calls Record.bnm(), the same test RecalculateMainTransform uses to decide whether to run
        /// its third step.
        /// </summary>
        public bool IsStatic
        {
            get { return Record.bnm(); }
        }

        /// <summary>
        /// MaxSleepTime writes its field directly. The sleep velocity setters that follow call
        /// record methods instead of assigning the field their getter reads.
        /// </summary>
        public float MaxSleepTime
        {
            get { return Record.bmf; }
            set { Record.bmf = value; }
        }

        public float MaxSleepLinearVelocity
        {
            get { return Record.bmg; }
            // The getter reads bmg but the setter calls Record.bnk(float), so the value read back
            // is whatever that method leaves in bmg.
            set { Record.bnk(value); } 
        }

        public float MaxSleepAngularVelocity
        {
            get { return Record.bmh; }
            set { Record.bnl(value); } 
        }

        /// <summary>
        /// Like MaxSleepTime, WaterMaxSleepTime writes its field directly. The water velocity and
        /// pressure setters below go through bnm, bnn and bno with float arguments.
        /// </summary>
        public float WaterMaxSleepTime
        {
            get { return Record.bmk; }
            set { Record.bmk = value; } 
        }

        public float WaterMaxSleepLinearVelocity
        {
            get { return Record.bml; }
            set { Record.bnm(value); } 
        }

        public float WaterMaxSleepAngularVelocity
        {
            get { return Record.bmm; }
            set { Record.bnn(value); } 
        }

        public float WaterPressureFactor
        {
            get { return Record.bmp; }
            set { Record.bno(value); } 
        }

        /// <summary>
        /// All four integration limits split the same way: each getter reads one of bmu to bmx and
        /// each setter calls one of bnp to bns, so the stored value depends on those methods.
        /// </summary>
        public float MaxPreIntegrationLinearVelocity
        {
            get { return Record.bmu; }
            set { Record.bnp(value); } 
        }

        public float MaxPreIntegrationAngularVelocity
        {
            get { return Record.bmv; }
            set { Record.bnq(value); } 
        }

        public float MaxPostIntegrationLinearVelocity
        {
            get { return Record.bmw; }
            set { Record.bnr(value); } 
        }

        public float MaxPostIntegrationAngularVelocity
        {
            get { return Record.bmx; }
            set { Record.bns(value); } 
        }
        
        /// <summary>
        /// Read-only. Sleeping state is changed by the record, not through this wrapper.
        /// </summary>
        public bool IsSleeping
        {
            get { return Record.bmd; }
        }
        
        public bool EnableSleeping
        {
            get { return Record.blp; }
            set { Record.blp = value; } 
        }
        
        public int MaxDisableCollisionFrameCount
        {
            get { return Record.bnc; }
            // The int argument selects Record.bnl(int), a different overload from the bnl(float)
            // that MaxSleepAngularVelocity uses. Changing this property's type would silently
            // route the value to another method.
            set { Record.bnl(value); } 
        }

        public int MaxSimulationFrameCount
        {
            get { return Record.bne; }
            // Likewise, this calls bnk(int), while MaxSleepLinearVelocity calls bnk(float) and
            // other members call yet more bnk overloads; the argument type alone picks which one
            // runs.
            set { Record.bnk(value); }
        }

        public bool RemovePhysicsObjectsFromManagerAfterMaxSimulationFrameCount
        {
            get { return Record.bnh; }
            set { Record.bnh = value; }
        }
        
        public bool RemoveConstraintsFromManagerAfterMaxSimulationFrameCount
        {
            get { return Record.bng; }
            set { Record.bng = value; } 
        }
        
        /// <summary>
        /// Writes into the caller's vector through ref instead of returning one. The caller must
        /// pass an assigned variable, and only X, Y and Z are written.
        /// </summary>
        public void GetLocalGravityDirection(ref Vector3 localGravityDirection)
        {
            var direction = Record.blt;
            localGravityDirection.X = direction.X;
            localGravityDirection.Y = direction.Y;
            localGravityDirection.Z = direction.Z;
        }

        /// <summary>
        /// All three overloads (by ref, by value and by components) replace Record.blt with a new
        /// FloatVector3. None of them normalizes, so (0, -2, 0) is stored with length 2.
        /// </summary>
        public void SetLocalGravityDirection(ref Vector3 localGravityDirection)
        {
            var direction = new FloatVector3 ();
            direction.X = localGravityDirection.X;
            direction.Y = localGravityDirection.Y;
            direction.Z = localGravityDirection.Z;
            Record.blt = direction;
        }

        public void SetLocalGravityDirection(Vector3 localGravityDirection)
        {
            var direction = new FloatVector3 ();
            direction.X = localGravityDirection.X;
            direction.Y = localGravityDirection.Y;
            direction.Z = localGravityDirection.Z;
            Record.blt = direction;
        }

        public void SetLocalGravityDirection(float x, float y, float z)
        {
            var direction = new FloatVector3 ();
            direction.X = x;
            direction.Y = y;
            direction.Z = z;
            Record.blt = direction;
        }

        /// <summary>
        /// Copies the world box from Record.bkp.WorldBounds, with ccc filling Min and ccd filling
        /// Max. For example, ccc (0,0,0) and ccd (1,2,3) come back as Min (0,0,0) and Max (1,2,3).
        /// </summary>
        public void GetBoundingBox(ref BoundingBox boundingBox)
        {
            var box = Record.bkp.WorldBounds;
            boundingBox.Min.X = box.ccc.X;
            boundingBox.Min.Y = box.ccc.Y;
            boundingBox.Min.Z = box.ccc.Z;
            boundingBox.Max.X = box.ccd.X;
            boundingBox.Max.Y = box.ccd.Y;
            boundingBox.Max.Z = box.ccd.Z;
        }
         
        /// <summary>
        /// Reads Record.bkp.WorldSphere: byw becomes Center, and byx goes through an explicit
        /// (float) cast into Radius.
        /// </summary>
        public void GetBoundingSphere(ref BoundingSphere boundingSphere)
        {
            var sphere = Record.bkp.WorldSphere;
            boundingSphere.Center.X = sphere.byw.X;
            boundingSphere.Center.Y = sphere.byw.Y;
            boundingSphere.Center.Z = sphere.byw.Z;
            boundingSphere.Radius = (float)sphere.byx;
        }
        
        /// <summary>
        /// Hands the child's record to this record, cast to SceneObject to select that overload.
        /// The wrapper keeps no child list of its own, so children are read back through
        /// GetPhysicsObject.
        /// </summary>
        public void AddPhysicsObject(PhysicsObject physicsObject)
        {
            Record.__ne52d9c508c502347344d8c07 ((SceneObject)physicsObject.Record);
        }

        public PhysicsObject GetPhysicsObject(int position)
        {
            // position indexes the record's Children array directly, and the slot's Index is then
            // resolved through ccp. A position outside the array throws IndexOutOfRangeException.
            return SceneRef.bpx.ccp.Get (Record.Children [position].Index);
        }

        public PhysicsObject GetCollidingPhysicsObject(int position)
        {
            return SceneRef.bpx.ccp.Get(Record.bkx.apq(position).Index);
        }
        
        /// <summary>
        /// Object1 resolves the pair's akl record and Object2 its akm record, both through ccp, for
        /// the pair at position in bku.
        /// </summary>
        public PhysicsObject GetCollisionPairPhysicsObject1(int position)
        {
            return SceneRef.bpx.ccp.Get(Record.bku.apq(position).akl.Index);
        }
        
        public PhysicsObject GetCollisionPairPhysicsObject2(int position)
        {
            return SceneRef.bpx.ccp.Get(Record.bku.apq(position).akm.Index);
        }
        
        public int GetCollisionPairContactPointCount(int position)
        {
            // alq is the count reported here. The contact methods below index the pair's alr array
            // with positionContactPoint.
            return Record.bku.apq(position).alq;
        }
        
        /// <summary>
        /// The point is seeded with Defaults.bch on every axis and filled by ref through auj. For
        /// any axis the call leaves untouched, anchor receives that seed. Anchor2 below is
        /// identical except that it calls auk.
        /// </summary>
        public void GetCollisionPairContactPointAnchor1(int position, int positionContactPoint, ref Vector3 anchor)
        {
            var point = new FloatVector3 ();
            point.X = point.Y = point.Z = Defaults.bch;
            Record.bku.apq(position).alr[positionContactPoint].auj(ref point);
            anchor.X = point.X;
            anchor.Y = point.Y;
            anchor.Z = point.Z;
        }
        
        public void GetCollisionPairContactPointAnchor2(int position, int positionContactPoint, ref Vector3 anchor)
        {
            var point = new FloatVector3 ();
            point.X = point.Y = point.Z = Defaults.bch;
            Record.bku.apq(position).alr[positionContactPoint].auk(ref point);
            anchor.X = point.X;
            anchor.Y = point.Y;
            anchor.Z = point.Z;
        }
        
        /// <summary>
        /// Copies ats directly, with no seed and no call, unlike the anchor methods.
        /// </summary>
        public void GetCollisionPairContactPointNormal(int position, int positionContactPoint, ref Vector3 normal)
        {
            var vector = Record.bku.apq(position).alr[positionContactPoint].ats;
            normal.X = vector.X;
            normal.Y = vector.Y;
            normal.Z = vector.Z;
        }
        
        /// <summary>
        /// Depth (atp) here and impact factor (atu) below return the stored double unchanged.
        /// </summary>
        public double GetCollisionPairContactPointDepth(int position, int positionContactPoint)
        {
            return Record.bku.apq(position).alr[positionContactPoint].atp;
        }

        public double GetCollisionPairContactPointImpactFactor(int position, int positionContactPoint)
        {
            return Record.bku.apq(position).alr[positionContactPoint].atu;
        }

        public PhysicsObject GetDisableCollision(int position)
        {
            return SceneRef.bpx.ccp.Get(Record.bkw.apq(position).Index);
        }
        
        /// <summary>
        /// Constraints resolve through the ccq table rather than ccp, keyed by the Index of the bkv
        /// entry at position.
        /// </summary>
        public Constraint GetConstraint(int position)
        {
            return SceneRef.bpx.ccq.Get (Record.bkv.apq (position).Index);
        }

        /// <summary>
        /// position is a ref cursor: Record.bnk(ref int) here and bnl(ref int) in
        /// FindNextCollisionPair can write it, and their bool result is passed through unchanged.
        /// </summary>
        public bool FindFirstCollisionPair(ref int position)
        {
            return Record.bnk(ref position);
        }
        
        public bool FindNextCollisionPair(ref int position)
        {
            return Record.bnl(ref position);
        }

        /// <summary>
        /// A miss (a null record) returns null; a hit maps the found record to its wrapper through
        /// ccp. propagateToChild and trimName reach the record search unchanged.
        /// </summary>
        public PhysicsObject FindPhysicsObject(string name, bool propagateToChild, bool trimName)
        {
            ObjectData found = Record.bnk(name, propagateToChild, trimName);
            if (found == null) return null;
            return SceneRef.bpx.ccp.Get(found.Index);
        }

        public PhysicsObject FindPhysicsObject(int index, bool propagateToChild)
        {
            ObjectData found = Record.bnk(index, propagateToChild);
            if (found == null) return null;
            return SceneRef.bpx.ccp.Get(found.Index);
        }
        
        /// <summary>
        /// Returns the bool from Record.bnm(ObjectData, bool) directly; no wrapper lookup happens.
        /// </summary>
        public bool FindPhysicsObject(PhysicsObject physicsObject, bool propagateToChild)
        {
            return Record.bnm(physicsObject.Record, propagateToChild);
        }
        
        /// <summary>
        /// Three removal overloads share one record method name. The argument type (a string name,
        /// an int index or a SceneObject record) decides which one runs, and the PhysicsObject form
        /// casts to SceneObject to reach the third.
        /// </summary>
        public void RemovePhysicsObject(string name)
        {
            Record.__nca358758f6d27e6cf4527293 (name);
        }

        public void RemovePhysicsObject(int index)
        {
            Record.__nca358758f6d27e6cf4527293 (index);
        }

        public void RemovePhysicsObject(PhysicsObject physicsObject)
        {
            Record.__nca358758f6d27e6cf4527293 ((SceneObject)physicsObject.Record);
        }

        public void RemoveAllPhysicsObjects()
        {
            Record.__nbeead77994cf573341ec17b5 ();
        }
        
        public bool IsDisableCollision(PhysicsObject physicsObject)
        {
            // A null argument answers false without reaching the record.
            if (physicsObject == null) return false;
            return Record.bnk(physicsObject.Record);
        }

        /// <summary>
        /// Three forms: no argument calls bnu, one object calls bnl(ObjectData), and two objects
        /// call bnv with both records.
        /// </summary>
        public bool IsColliding()
        {
            return Record.bnu ();
        }
        
        public bool IsColliding(PhysicsObject physicsObject)
        {
            return Record.bnl (physicsObject.Record);
        }
        
        public bool IsColliding(PhysicsObject physicsObject1, PhysicsObject physicsObject2)
        {
            return Record.bnv(physicsObject1.Record, physicsObject2.Record);
        }

        public void UpdateCollidingPhysicsObjects(bool rigidGroup)
        {
            Record.bnk(rigidGroup);
        }

        /// <summary>
        /// Copies force into a local FloatVector3 and passes that local by ref. Anything the record
        /// writes back stays in the copy and never reaches the caller's force.
        /// </summary>
        public void UpdateFeedbackForce(ref Vector3 force)
        {
            var vector = new FloatVector3 ();
            vector.X = force.X;
            vector.Y = force.Y;
            vector.Z = force.Z;
            Record.bnk(ref vector);
        }

        /// <summary>
        /// Builds a HitRay from the OpenTK ray, with Position going to apc and Direction to apd,
        /// and tests it against this record's bkk.
        /// </summary>
        public bool IsIntersects(ref Ray ray, bool testBounding, ref Vector3 hitPosition)
        {
            var hitRay = new HitRay ();
            hitRay.apc.X = ray.Position.X;
            hitRay.apc.Y = ray.Position.Y;
            hitRay.apc.Z = ray.Position.Z;
            hitRay.apd.X = ray.Direction.X;
            hitRay.apd.Y = ray.Direction.Y;
            hitRay.apd.Z = ray.Direction.Z;
            // ape is set to Defaults.ayg here and in UnProjectToRay; it is the one non-vector
            // HitRay field this class sets.
            hitRay.ape = Defaults.ayg;
            var hit = new FloatVector3 ();
            hit.X = hit.Y = hit.Z = Defaults.bch;
            // hitPosition is written whether or not the test succeeds. On false it holds the seed
            // or whatever the call left in hit, so check the return value before using it.
            var result = Record.bkk.gd(ref hitRay, testBounding, ref hit);
            hitPosition.X = hit.X;
            hitPosition.Y = hit.Y;
            hitPosition.Z = hit.Z;
            return result;
        }

        /// <summary>
        /// Same as the ray form, but builds a SegmentData from start (cak) and end (cal), with no
        /// ape-like field to set.
        /// </summary>
        public bool IsIntersects(ref Vector3 startPosition, ref Vector3 endPosition, bool testBounding, ref Vector3 hitPosition)
        {
            var segment = new SegmentData ();
            segment.cak.X = startPosition.X;
            segment.cak.Y = startPosition.Y;
            segment.cak.Z = startPosition.Z;
            segment.cal.X = endPosition.X;
            segment.cal.Y = endPosition.Y;
            segment.cal.Z = endPosition.Z;
            var hit = new FloatVector3 ();
            hit.X = hit.Y = hit.Z = Defaults.bch;
            var result = Record.bkk.gd(ref segment, testBounding, ref hit);
            hitPosition.X = hit.X;
            hitPosition.Y = hit.Y;
            hitPosition.Z = hit.Z;
            return result;
        }

        public bool IsIntersects(PhysicsObject physicsObject, bool testBounding)
        {
            // Tests this record's bkk against the other object's bkk; no hit position is produced.
            return Record.bkk.gd(physicsObject.Record.bkk, testBounding);
        }

        public void DisableCollision(PhysicsObject physicsObject, bool disableCollision)
        {
            // A null argument is ignored; otherwise disableCollision is forwarded as given to
            // Record.bnk(ObjectData, bool).
            if (physicsObject == null) return;
            Record.bnk(physicsObject.Record, disableCollision);
        }

        public void UpdateFromInitLocalTransform()
        {
            // Calls the bool overload of bnl with false. Other bnl overloads here take a float, an
            // int, a ref int or an ObjectData, so the literal's type is what selects this one.
            Record.bnl(false);
        }

        public void RecalculateMainTransform()
        {
            // Runs bnt(true, false) and then bnq(false, false) in that fixed order. It runs
            // bno(false) only when Record.bnm() is true, which is the same test IsStatic reports,
            // so for an object that is not static only the first two steps run.
            Record.bnt(true, false);
            Record.bnq(false, false);
            if (Record.bnm()) Record.bno(false);
        }

        /// <summary>
        /// Each OpenTK matrix is copied element by element onto bvg to bvv in Row0.X to Row3.W
        /// order, for example Row0.X to bvg, Row0.W to bvj, Row1.X to bvk and Row3.W to bvv. The
        /// viewport and point are copied the same way, Record.bnk projects them, and the result
        /// goes into screenPosition.
        /// </summary>
        public void Project(ref Vector3 worldPosition, ref Viewport viewport, ref Matrix4 view, ref Matrix4 world, ref Matrix4 projection, ref Vector3 screenPosition)
        {
            var viewMatrix = new Matrix4Data (); 
            viewMatrix.bvg = view.Row0.X; 
            viewMatrix.bvh = view.Row0.Y; 
            viewMatrix.bvi = view.Row0.Z; 
            viewMatrix.bvj = view.Row0.W; 
            viewMatrix.bvk = view.Row1.X; 
            viewMatrix.bvl = view.Row1.Y;
            viewMatrix.bvm = view.Row1.Z; 
            viewMatrix.bvn = view.Row1.W; 
            viewMatrix.bvo = view.Row2.X; 
            viewMatrix.bvp = view.Row2.Y; 
            viewMatrix.bvq = view.Row2.Z; 
            viewMatrix.bvr = view.Row2.W;
            viewMatrix.bvs = view.Row3.X; 
            viewMatrix.bvt = view.Row3.Y; 
            viewMatrix.bvu = view.Row3.Z; 
            viewMatrix.bvv = view.Row3.W;
            var worldMatrix = new Matrix4Data ();
            worldMatrix.bvg = world.Row0.X; 
            worldMatrix.bvh = world.Row0.Y; 
            worldMatrix.bvi = world.Row0.Z; 
            worldMatrix.bvj = world.Row0.W;
            worldMatrix.bvk = world.Row1.X; 
            worldMatrix.bvl = world.Row1.Y; 
            worldMatrix.bvm = world.Row1.Z; 
            worldMatrix.bvn = world.Row1.W;
            worldMatrix.bvo = world.Row2.X; 
            worldMatrix.bvp = world.Row2.Y; 
            worldMatrix.bvq = world.Row2.Z; 
            worldMatrix.bvr = world.Row2.W; 
            worldMatrix.bvs = world.Row3.X; 
            worldMatrix.bvt = world.Row3.Y; 
            worldMatrix.bvu = world.Row3.Z; 
            worldMatrix.bvv = world.Row3.W;
            var projectionMatrix = new Matrix4Data ();
            projectionMatrix.bvg = projection.Row0.X; 
            projectionMatrix.bvh = projection.Row0.Y; 
            projectionMatrix.bvi = projection.Row0.Z; 
            projectionMatrix.bvj = projection.Row0.W;
            projectionMatrix.bvk = projection.Row1.X; 
            projectionMatrix.bvl = projection.Row1.Y; 
            projectionMatrix.bvm = projection.Row1.Z; 
            projectionMatrix.bvn = projection.Row1.W;
            projectionMatrix.bvo = projection.Row2.X; 
            projectionMatrix.bvp = projection.Row2.Y; 
            projectionMatrix.bvq = projection.Row2.Z; 
            projectionMatrix.bvr = projection.Row2.W; 
            projectionMatrix.bvs = projection.Row3.X; 
            projectionMatrix.bvt = projection.Row3.Y; 
            projectionMatrix.bvu = projection.Row3.Z; 
            projectionMatrix.bvv = projection.Row3.W;
            var position = new FloatVector3();
            position.X = worldPosition.X; 
            position.Y = worldPosition.Y; 
            position.Z = worldPosition.Z;
            // Viewport X, Y, Width, Height, MinDepth and MaxDepth map in that order to awh, awi,
            // awj, awk, awl and awm; the unprojection methods below use the same mapping.
            var viewportData = new ViewportData ();
            viewportData.awh = viewport.X; 
            viewportData.awi = viewport.Y;
            viewportData.awj = viewport.Width; 
            viewportData.awk = viewport.Height;
            viewportData.awl = viewport.MinDepth; 
            viewportData.awm = viewport.MaxDepth;
            var screen = new FloatVector3();
            screen.X = screen.Y = screen.Z = Defaults.bch;
            // This bnk overload is chosen by its leading FloatVector3. UnProject passes a
            // TextureCoord first, and UnProjectToRay also passes a HitRay last, so the parameter
            // types decide which conversion runs.
            Record.bnk(ref position, ref viewportData, ref viewMatrix, ref worldMatrix, ref projectionMatrix, ref screen);
            screenPosition.X = screen.X; 
            screenPosition.Y = screen.Y; 
            screenPosition.Z = screen.Z;
        }

        /// <summary>
        /// Uses the same matrix and viewport copying as Project, but the input is a 2D point stored
        /// as TextureCoord with U from X and V from Y and no depth. The output is a world position
        /// seeded with Defaults.bch.
        /// </summary>
        public void UnProject(ref Vector2 screenPosition, ref Viewport viewport, ref Matrix4 view, ref Matrix4 world, ref Matrix4 projection, ref Vector3 worldPosition)
        {
            var viewMatrix = new Matrix4Data ();
            viewMatrix.bvg = view.Row0.X; 
            viewMatrix.bvh = view.Row0.Y; 
            viewMatrix.bvi = view.Row0.Z; 
            viewMatrix.bvj = view.Row0.W;
            viewMatrix.bvk = view.Row1.X; 
            viewMatrix.bvl = view.Row1.Y; 
            viewMatrix.bvm = view.Row1.Z; 
            viewMatrix.bvn = view.Row1.W;
            viewMatrix.bvo = view.Row2.X; 
            viewMatrix.bvp = view.Row2.Y; 
            viewMatrix.bvq = view.Row2.Z; 
            viewMatrix.bvr = view.Row2.W;
            viewMatrix.bvs = view.Row3.X; 
            viewMatrix.bvt = view.Row3.Y; 
            viewMatrix.bvu = view.Row3.Z; 
            viewMatrix.bvv = view.Row3.W;
            Matrix4Data worldMatrix = new Matrix4Data ();
            worldMatrix.bvg = world.Row0.X; 
            worldMatrix.bvh = world.Row0.Y; 
            worldMatrix.bvi = world.Row0.Z; 
            worldMatrix.bvj = world.Row0.W;
            worldMatrix.bvk = world.Row1.X; 
            worldMatrix.bvl = world.Row1.Y; 
            worldMatrix.bvm = world.Row1.Z; 
            worldMatrix.bvn = world.Row1.W;
            worldMatrix.bvo = world.Row2.X; 
            worldMatrix.bvp = world.Row2.Y; 
            worldMatrix.bvq = world.Row2.Z; 
            worldMatrix.bvr = world.Row2.W;
            worldMatrix.bvs = world.Row3.X; 
            worldMatrix.bvt = world.Row3.Y; 
            worldMatrix.bvu = world.Row3.Z; 
            worldMatrix.bvv = world.Row3.W;
            Matrix4Data projectionMatrix = new Matrix4Data ();
            projectionMatrix.bvg = projection.Row0.X; 
            projectionMatrix.bvh = projection.Row0.Y; 
            projectionMatrix.bvi = projection.Row0.Z; 
            projectionMatrix.bvj = projection.Row0.W;
            projectionMatrix.bvk = projection.Row1.X; 
            projectionMatrix.bvl = projection.Row1.Y; 
            projectionMatrix.bvm = projection.Row1.Z; 
            projectionMatrix.bvn = projection.Row1.W;
            projectionMatrix.bvo = projection.Row2.X; 
            projectionMatrix.bvp = projection.Row2.Y; 
            projectionMatrix.bvq = projection.Row2.Z; 
            projectionMatrix.bvr = projection.Row2.W;
            projectionMatrix.bvs = projection.Row3.X; 
            projectionMatrix.bvt = projection.Row3.Y; 
            projectionMatrix.bvu = projection.Row3.Z; 
            projectionMatrix.bvv = projection.Row3.W;
            TextureCoord screen = new TextureCoord ();
            screen.U = screenPosition.X; 
            screen.V = screenPosition.Y;
            ViewportData viewportData = new ViewportData ();
            viewportData.awh = viewport.X; 
            viewportData.awi = viewport.Y;
            viewportData.awj = viewport.Width; 
            viewportData.awk = viewport.Height;
            viewportData.awl = viewport.MinDepth; 
            viewportData.awm = viewport.MaxDepth;
            FloatVector3 position = new FloatVector3 ();
            position.X = position.Y = position.Z = Defaults.bch;
            Record.bnk(ref screen, ref viewportData, ref viewMatrix, ref worldMatrix, ref projectionMatrix, ref position);
            worldPosition.X = position.X; 
            worldPosition.Y = position.Y; 
            worldPosition.Z = position.Z;
        }

        /// <summary>
        /// Takes the same inputs as UnProject, but the result is a ray: apc becomes worldPosition
        /// and apd becomes worldDirection.
        /// </summary>
        public void UnProjectToRay(ref Vector2 screenPosition, ref Viewport viewport, ref Matrix4 view, ref Matrix4 world, ref Matrix4 projection, ref Vector3 worldPosition, ref Vector3 worldDirection)
        {
            var viewMatrix = new Matrix4Data ();
            viewMatrix.bvg = view.Row0.X; 
            viewMatrix.bvh = view.Row0.Y; 
            viewMatrix.bvi = view.Row0.Z; 
            viewMatrix.bvj = view.Row0.W;
            viewMatrix.bvk = view.Row1.X; 
            viewMatrix.bvl = view.Row1.Y; 
            viewMatrix.bvm = view.Row1.Z; 
            viewMatrix.bvn = view.Row1.W;
            viewMatrix.bvo = view.Row2.X; 
            viewMatrix.bvp = view.Row2.Y; 
            viewMatrix.bvq = view.Row2.Z; 
            viewMatrix.bvr = view.Row2.W;
            viewMatrix.bvs = view.Row3.X; 
            viewMatrix.bvt = view.Row3.Y; 
            viewMatrix.bvu = view.Row3.Z; 
            viewMatrix.bvv = view.Row3.W;
            var worldMatrix = new Matrix4Data ();
            worldMatrix.bvg = world.Row0.X; 
            worldMatrix.bvh = world.Row0.Y; 
            worldMatrix.bvi = world.Row0.Z; 
            worldMatrix.bvj = world.Row0.W;
            worldMatrix.bvk = world.Row1.X; 
            worldMatrix.bvl = world.Row1.Y; 
            worldMatrix.bvm = world.Row1.Z; 
            worldMatrix.bvn = world.Row1.W;
            worldMatrix.bvo = world.Row2.X; 
            worldMatrix.bvp = world.Row2.Y; 
            worldMatrix.bvq = world.Row2.Z; 
            worldMatrix.bvr = world.Row2.W;
            worldMatrix.bvs = world.Row3.X; 
            worldMatrix.bvt = world.Row3.Y; 
            worldMatrix.bvu = world.Row3.Z; 
            worldMatrix.bvv = world.Row3.W;
            var projectionMatrix = new Matrix4Data ();
            projectionMatrix.bvg = projection.Row0.X; 
            projectionMatrix.bvh = projection.Row0.Y; 
            projectionMatrix.bvi = projection.Row0.Z; 
            projectionMatrix.bvj = projection.Row0.W;
            projectionMatrix.bvk = projection.Row1.X; 
            projectionMatrix.bvl = projection.Row1.Y; 
            projectionMatrix.bvm = projection.Row1.Z; 
            projectionMatrix.bvn = projection.Row1.W;
            projectionMatrix.bvo = projection.Row2.X; 
            projectionMatrix.bvp = projection.Row2.Y; 
            projectionMatrix.bvq = projection.Row2.Z; 
            projectionMatrix.bvr = projection.Row2.W;
            projectionMatrix.bvs = projection.Row3.X; 
            projectionMatrix.bvt = projection.Row3.Y; 
            projectionMatrix.bvu = projection.Row3.Z; 
            projectionMatrix.bvv = projection.Row3.W;
            var screen = new TextureCoord ();
            screen.U = screenPosition.X; 
            screen.V = screenPosition.Y;
            var viewportData = new ViewportData ();
            viewportData.awh = viewport.X; 
            viewportData.awi = viewport.Y;
            viewportData.awj = viewport.Width; 
            viewportData.awk = viewport.Height;
            viewportData.awl = viewport.MinDepth; 
            viewportData.awm = viewport.MaxDepth;
            var hitRay = new HitRay ();
            // All six ray components start at Defaults.bch and ape at Defaults.ayg, as in
            // IsIntersects, so any component the call leaves alone reaches the caller as that
            // seed.
            hitRay.apc.X = hitRay.apc.Y = hitRay.apc.Z = hitRay.apd.X = hitRay.apd.Y = hitRay.apd.Z = Defaults.bch;
            hitRay.ape = Defaults.ayg;
            Record.bnk(ref screen, ref viewportData, ref viewMatrix, ref worldMatrix, ref projectionMatrix, ref hitRay);
            worldPosition.X = hitRay.apc.X; 
            worldPosition.Y = hitRay.apc.Y; 
            worldPosition.Z = hitRay.apc.Z;
            worldDirection.X = hitRay.apd.X; 
            worldDirection.Y = hitRay.apd.Y; 
            worldDirection.Z = hitRay.apd.Z;
        }

        /// <summary>
        /// Drops camera, light and user controllers and clears the internal controllers, but keeps
        /// Record, the scene links and the transform, material, integral and accumulator wrappers.
        /// </summary>
        internal void Reset()
        {
            CameraInstance = null;
            LightInstance = null;
            UserControllerSet = null;
            InternalControllerSet.ClearControllers ();
        }

        /// <summary>
        /// Rebinds this wrapper to another record. Like the constructor, it stops right after
        /// storing a null record, and here that leaves the previous engine, scene and wrappers in
        /// place.
        /// </summary>
        internal void Reinitialize(PhysicsEngine engine, PhysicsScene scene, ObjectData record)
        {
            Record = record;
            if (Record == null) return;
            EngineRef = engine;
            SceneRef = scene;
            IntegralState.bhk(Record.bks);
            // CreateCamera runs first so that an instance exists before
            // CameraInstance.Reinitialize is called on it. It also sets Enabled from bzx, and it
            // reuses any camera still present when Reset was not called beforehand.
            if (record.bkh != null)
            {
                CreateCamera(record.bkh.bzx);
                CameraInstance.Reinitialize (engine, scene, Record.bkh);
            }
            // The light follows the same order: CreateLight ensures an instance exists and sets
            // Enabled from bht before Record.bki is passed to it.
            if (record.bki != null)
            {
                CreateLight(record.bki.bht);
                LightInstance.qr (Record.bki);
            }
            // These calls rebind instances rather than create them, so they require the wrappers
            // built by a constructor call that received a non-null record.
            MaterialData.AttachData(Record.bkj);
            InitLocalXform.bpn(Record.bkl);
            InitWorldXform.bpn(Record.bkm);
            MainLocalXform.bpn(Record.bkn);
            MainWorldXform.bpn(Record.bko);
            WorldAccumulatorValue.arw(Record.bkq);
            InternalControllerSet.RefreshControllers(engine, scene, Record.bni);
            // User controllers are rebuilt only when bnj is set. Otherwise UserControllerSet keeps
            // its value, which is null after Reset, and the UserControllers getter then builds it
            // from Record.bnk() on its next read.
            if(record.bnj != null)
            {
                UserControllerSet = new UserControllers (Record.bnj);
                UserControllerSet.qa (Record.bnj);
            }
        }
    }
}
