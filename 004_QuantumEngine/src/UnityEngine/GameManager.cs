/*
 * Coordinates a scene's quest, cinematic and navigation objects from one active instance. Update
 * collects conditions and start-up events from under QuestRoot on the first play frame and runs
 * them through RunPacket. Order packets are registered as running quests, and DoEvents completes
 * those that match an incoming event, then notifies every actor under ActorRoot. Navigation links
 * the children of NaviRoot by raycasts and walks those links greedily to build paths. The static
 * helpers all go through Active, so they need Start or an edit-mode Update to have set it first.
 */
using UnityEngine;
using System.Collections.Generic;

namespace UnityEngine
{
	[ExecuteInEditMode]
	public class GameManager : MonoBehaviour {
		public enum EventType
		{
			AcquiredItem,
			LostItem,
			FoundActor,
			LostActor,
			ActorDisabled,
			ActorEnabled
		}

		public GameBase ActiveQuest;
		public GameBase ActiveElement;
		public List<Animation> Anims;
		public Camera CineCam;
		public string CineName;
		public Animation CineAnim;
		public bool CinePlaying = false;
		public static bool LockInput = false;
		/// <summary>
		/// Set in Start and on every edit-mode Update; each static method dereferences it without a
		/// null check, except CreateQuest.
		/// </summary>
		public static GameManager Active;
		
		public GameBase PlayerActor;

		public List<GameBase> StartUpEvents;


		public List<GameBase> Conditions;
		public List<GameBase> RunningQuests = new List<GameBase>();

		public GameBase BaseTemplate;
		public RenderTexture RTCommView;

		//For navigation.
		public GameBase NaviRoot;

		public GameBase ActorRoot;
		public List<GameBase> ActorsList;

		public Camera ViewCam;

		public GameBase[] AllCams;

		public GameBase QuestRoot;
		public GameBase CineRoot;

		public GUISkin EditorSkin;

		//Responding to Cine game elements.
		public GameBase CurCine;
		/// <summary>
		/// Index of the next child of CurCine to run; UpdateCine advances it one step at a time.
		/// </summary>
		public int CineIndex = 0;
		public bool CineSubBegun = false;
		public Texture2D BlackImg;
		/// <summary>
		/// Alpha starts at zero, so the full-screen overlay drawn in OnGUI stays invisible until a
		/// Fade step sets a colour.
		/// </summary>
		public Color FadeColor = new Color(0,0,0,0);
		public Color FadeTarget = new Color(0,0,0,0);
		public float FadeTime = 0.0f;
		public float FadeStart = 0.0f;

		bool mCreateQuest = false;
		public static void CreateQuest()
		{
			Debug.Log("Creating Quest.");
			if(Active != null)
			{
				Debug.Log("Created.");
				// Only sets a flag; the quest object is instantiated later in UpdateEditors,
				// during the edit-mode Update.
				Active.mCreateQuest = true;
			}
		}

		public static void SetCine(GameBase b)
		{
			Active.CurCine = b;
			// Resetting the index and the sub-step flag makes the sequence restart from the first
			// child of b.
			Active.CineIndex = 0;
			Active.CineSubBegun = false;
		}

		public static void RegisterQuest(GameBase q)
		{
			Active.RunningQuests.Add(q);
		}

		public static void ProcessEvent(EventType e, params GameBase[] a)
		{
			DoEvents(e, a);
		}

		public static void CompleteRunningQuests(List<GameBase>q)
		{
			for(int i = 0; i < q.Count; i++)
			{
				Active.RunningQuests.Remove(q[i]);
				CompleteQuest(q[i]);
			}
		}
		
		public static void CompleteQuest(GameBase q)
		{
			// Needs Orders to have at least one slot; a null first order means completion runs
			// nothing.
			if(q.Orders[0] != null)
			{
				Active.RunPacket(q.Orders[0]);
			}
		}

		public static List<GameBase> FilterRunningQuests(CommPacket.OrderType f,  GameBase to)
		{
			return FilterRunningQuests(f, to, null);
		}
		public static List<GameBase> FilterRunningQuests(CommPacket.OrderType f,  GameBase to, GameBase target)
		{
			List<GameBase> gbl = new List<GameBase>();
			switch(f)
			{
				// Disable orders match on their first order target, whereas the other order types
				// match on their first recipient in To.
				case CommPacket.OrderType.DisableActor:
					foreach(GameBase gb in Active.RunningQuests)
					{
						if(gb.TypeOfOrder == f && gb.OrderTargets[0] == to)
						{
							gbl.Add(gb);
						}
					}
						break;
				default:
					foreach(GameBase gb in Active.RunningQuests)
					{
						if(gb.TypeOfOrder == f && gb.To[0] == to)
						{
							// A null target accepts any order target, as in the two-argument
							// overload.
							if(target == null || target == gb.OrderTargets[0])
							{
								gbl.Add(gb);
							}
						}
					}
					break;
			}
			return gbl;
		}

		public static void DoEvents(EventType e, GameBase[] a)
		{
			List<GameBase> l = null;
			switch(e)
			{
				case EventType.ActorDisabled:
					// ActorDisabled needs one argument, while FoundActor and AcquiredItem read
					// a[1] and need two; other event types complete no quests.
					l = FilterRunningQuests(CommPacket.OrderType.DisableActor, a[0]);
					CompleteRunningQuests(l);
					break;
				case EventType.FoundActor:
					l = FilterRunningQuests(CommPacket.OrderType.GotoLocale, a[0], a[1]);
					CompleteRunningQuests(l);
					break;
				case EventType.AcquiredItem:
					l = FilterRunningQuests(CommPacket.OrderType.AcquireItem, a[0], a[1]);
					CompleteRunningQuests(l);
					break;
			}


			// Every child of ActorRoot is notified, including for events that completed nothing,
			// and each child must carry a GameBase.
			for(int i2=0; i2 < Active.ActorRoot.transform.childCount; i2++)
			{
				GameBase goc = Active.ActorRoot.transform.GetChild(i2).GetComponent( typeof(GameBase) ) as GameBase;
				goc.Notify(e, a);
			}
		}
		
		//Adds all GameBase attached objects in ActorRoot to List.
		public static List<GameBase>ActorList()
		{
			Transform t = Active.ActorRoot.transform;
			List<GameBase> q = new List<GameBase>();
			for(int i = 0; i < t.childCount; i++)
			{
				q.Add(Active.ActorRoot.transform.GetChild(i).GetComponent(typeof(GameBase)) as GameBase);
			}
			return q;
		}
		
	 void Start()
	{
		//Should test for this.
		Active = this;
		
		if(CineCam != null)
		{
			CineCam.enabled = false;	
		}
		
		foreach(GameBase cam in AllCams)
		{
			if(cam == null ) continue;
			cam.transform.camera.enabled =  false;
		}

		startedup  = false;
		
		{
			for(int i = 0; i < ActorRoot.transform.childCount; i++)
			{
				GameBase goc = ActorRoot.transform.GetChild(i).GetComponent( typeof(GameBase) ) as GameBase;
				// Appends without clearing, so actors already in the list are kept.
				ActorsList.Add(goc);
			}
		}
	}
	
	public void GeneratePaths()
	{
		Transform t  = NaviRoot.transform;
		for(int i = 0; i <t.childCount; i++)
		{

			GameBase gb = t.GetChild(i).GetComponent( typeof(GameBase) ) as GameBase;
			GeneratePointJunctions(gb);
		}
	}
	
	void GeneratePointJunctions(GameBase p)
	{
		p.ContentTarget = new GameBase[0];
		
		Transform t  = NaviRoot.transform;
		for(int i = 0; i < t.childCount; i++)
		{
			GameBase gb = t.GetChild(i).GetComponent( typeof(GameBase) ) as GameBase;
			if(gb == p) continue;
			RaycastHit vHit;
			// A link is added when the ray hits nothing, hits within 1.1 units of p, or hits at or
			// beyond gb's distance. For example, with gb 10 units away, a hit at 4 units blocks
			// the link, while a hit at 0.5 units does not.
			if(!Physics.Raycast(new Ray(p.transform.position, gb.transform.position - p.transform.position), out vHit) || (vHit.transform == null) || !(vHit.distance > 1.1f) || !(vHit.distance < Vector3.Distance(p.transform.position, gb.transform.position)) )  {

				// Grows the array by one element per link, copying the old entries each time.
				GameBase[] gl = new GameBase[p.ContentTarget.Length + 1];
				for(int g = 0; g < p.ContentTarget.Length; g++)
				{
					gl[g] = p.ContentTarget[g];
				}
				gl[p.ContentTarget.Length] = gb;
				p.ContentTarget = gl;
			}
		}
	}
		
		public GameBase ClosePoint(Vector3 to, List<GameBase> ex)
		{
			float f = 0.0f;
			// bfirst makes the first non-excluded point the candidate whatever f holds; the result
			// is null if every point is excluded or NaviRoot has no children.
			bool bfirst = true;
			
			GameBase gbl = null;
			Transform t = NaviRoot.transform;
			
			for(int i = 0; i < t.childCount; i++)
			{
				GameBase vPoint = t.GetChild(i).GetComponent( typeof(GameBase)) as GameBase;
				if(ex.Contains(vPoint)) continue;
				float d = Vector3.Distance(to, vPoint.transform.position);
				if(d < f || bfirst)
				{
					f = d;
					gbl = vPoint;
					bfirst = false;
				}
			}
			return gbl;
		}
		
		public List<GameBase> GetPath(Vector3 pfrom, Vector3 pto, List<GameBase> ex)
		{
			GameBase vClose = ClosePoint(pfrom, ex);
			GameBase vEnd = ClosePoint(pto, ex);
			
			List<GameBase> pl = new List<GameBase>();
			pl.Add(vClose);
			// The path starts with the point nearest pfrom and is extended by NextPoint until it
			// reaches the point nearest pto.
			NextPoint(vClose, vEnd, pl, ex);
			
			return pl;
		}
		
		public bool PointVisible(GameBase f, GameBase t)
		{
			Vector3 g = t.transform.position - f.transform.position;
			float d = Vector3.Distance(f.transform.position, t.transform.position);
			g.Normalize();
			RaycastHit vHit;
			// The ray length is limited to the distance between the points, so colliders beyond t
			// do not block visibility.
			if(Physics.Raycast(new Ray(f.transform.position, g), out vHit, d))
			{
				return false;
			}
			return true;
		}
		
		public void NextPoint(GameBase f, GameBase t, List<GameBase> pl, List<GameBase> ex)
		{
			if(f == t) return;
			float d = 0.0f;
			bool bfirst = true;
				Vector3 tvec = t.transform.position;
			
			// If no linked point is usable, p stays t and the goal is appended directly, which
			// ends the recursion.
			GameBase p = t;
			foreach(GameBase v in f.ContentTarget)
			{
				// Skipping points already in pl keeps the greedy walk from looping back; each step
				// moves to the visible linked point closest to the goal.
				if(ex.Contains(v) || pl.Contains(v)) continue;
				if(!PointVisible(f, v)) continue;
				float h;
				h = Vector3.Distance(v.transform.position, tvec);
				if(h < d || bfirst)
				{
					p = v;
					d = h;
					bfirst = false;
				}
			}
			pl.Add(p);
			if(p == t) return;
			NextPoint(p, t, pl, ex);
		}
		
		public void StartCine(string name, bool useCineCam)
		{
			ViewCam.enabled = false;
			if(useCineCam)
			{
				CineCam.enabled = true;	
			}
			
			CineName = name;
			// Update clears CinePlaying, unlocks input and re-enables ViewCam once this animation
			// stops playing.
			CineAnim.Play(name);
			LockInput = true;
			CinePlaying = true;
		}
		
		public static GameBase GetBaseFromHit(RaycastHit hit)
		{
			// Linear search over every GameBase in the scene; it returns null when none has the
			// hit transform.
			System.Object[] a = FindSceneObjectsOfType(typeof(GameBase));
			foreach(System.Object b in a)
			{
				GameBase c = b as GameBase;
				if(c.transform == hit.transform)
				{
					return c;
				}
			}
			return null;
		}
		
		public void RunPacket(GameBase p)
		{
			if(p == null)
			{
				Debug.LogError("Event is null.");
				return;
			}
			Debug.Log("Firing Event:" + p.name + " Type:" + p.NType);
			switch(p.NType)
			{
				case GameBase.NodeType.Cinematic:
					GameManager.SetCine(p);
					break;
				case GameBase.NodeType.Order:
					if(p.TypeOfOrder == CommPacket.OrderType.SetTalk)
					{
						// SetTalk only changes the recipient's current talk and is not registered,
						// so events never complete it.
						p.To[0].CurTalk = p.Orders[0];
					}
					else
					{
						p.To[0].AssignOrder(p);
						// Registering lets DoEvents complete this order later and run its first
						// order packet.
						RegisterQuest(p);
					}
					break;
				case GameBase.NodeType.End:
					break;
				case GameBase.NodeType.Talk:
					p.From.CurTalk = p;
					p.To[0].CurTalk = p;
					p.From.CurTalkTo = p.To[0];
					Debug.Log("Running Talk.");
					//Set the current talk for this actor in terms of talking, not accepting orders or running events.
					break;
			}
		}
		
		public bool CheckCondition(GameBase c)
		{
			switch(c.TypeOfOrder)
			{
			// Only AcquireItem conditions are evaluated; when met, the condition's first order
			// runs and true is returned.
			case CommPacket.OrderType.AcquireItem:
				if(c.To[0].HasActor(c.OrderTargets[0]) == true)
				{
					Debug.Log("Condition met.");
					RunPacket(c.Orders[0]);
					return true;
				}
				return false;
			}
			return false;
		}
		
		void OnGUI()
		{
			GUI.color = FadeColor;
			// Drawn on every GUI pass, tinted by FadeColor, so the colour's alpha controls how
			// much of the screen is covered.
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), BlackImg);
		}
		
		public void UpdateCine()
		{
			if(FadeTime >0)
			{
				float vf = Time.time - FadeStart;
				vf /= FadeTime;
				if(vf > 1) vf = 1;
				// Lerps from the current colour rather than the start colour, and vf reaches 1
				// once FadeTime has elapsed. With FadeTime 2 and 1 second gone, vf is 0.5.
				FadeColor = Color.Lerp(FadeColor, FadeTarget, vf);
			}

			if(CurCine == null)
			{
				return;
			}
			if(CineIndex >= CurCine.transform.childCount)
			{
				CurCine = null;
				return;
			}
			if(CurCine.transform == null)
			{
				Debug.LogError("No transform.");
				Debug.Break();			
			}
			Transform vCurt = CurCine.transform.GetChild(CineIndex);
			if(vCurt == null) {Debug.LogError("null."); Debug.Break();}
			GameBase gb = vCurt.GetComponent( typeof(GameBase) ) as GameBase;
			// Only Fade steps advance CineIndex, and they do so in the same frame they start, so
			// several fades in a row are applied on successive frames.
			if(!CineSubBegun)
			{
				switch(gb.TypeOfCine)
				{
					case GameBase.CineType.Fade:
						FadeColor = gb.FadeStart;
						FadeTarget = gb.FadeFin;
						FadeTime = gb.FadeSpan;
						FadeStart = Time.time;
						CineIndex++;
						break;
				}
			}
		}
		
		void UpdateEditors()
		{	
			QuantumEngine.QuantumEditor.UpdateUI();
			
			if(mCreateQuest)
			{
				ActiveQuest = Instantiate(BaseTemplate) as GameBase;
				ActiveQuest.name = "(Quest) New";
				mCreateQuest = false;
			}
		}

		bool startedup = false;
		void Update()
		{
			if(Application.isPlaying == false)
			{
				// In edit mode the instance reclaims Active on every frame so the editor helpers
				// and static calls work without Start.
				Active = this;
				UpdateEditors();
				return;
			}

			UpdateCine();
			if(Application.isPlaying && (startedup == false))
			{
				startedup = true;
				StartUpEvents.Clear();
				Conditions.Clear();
				// Conditions are taken from the direct children of each quest, and start-up events
				// from the children of its Invisible nodes.
				for(int i = 0; i < QuestRoot.transform.childCount; i++)
				{
					GameBase gb = QuestRoot.transform.GetChild(i).GetComponent(typeof(GameBase)) as GameBase;
					for(int i2 = 0; i2 < gb.transform.childCount; i2++)
					{
						GameBase go = gb.transform.GetChild(i2).GetComponent( typeof(GameBase) ) as GameBase;
						if(go.NType == GameBase.NodeType.Conditional)
						{
							Conditions.Add(go);
						}
						else if(go.NType == GameBase.NodeType.Invisible)
						{
							for(int i3 = 0; i3 < go.transform.childCount; i3++)
							{
								GameBase stu = go.transform.GetChild(i3).GetComponent( typeof(GameBase) ) as GameBase;
								StartUpEvents.Add(stu);
							}
						}
					}
				}
				foreach(GameBase ev in StartUpEvents)
				{					
					// Logs each start-up entry, including null ones, before they are skipped.
					Debug.LogError("e:" + ev);
					if(ev == null) continue;
					Debug.Log("Running Packet:");
					RunPacket(ev);
				}
			}
			if(CinePlaying)
			{
				if(CineAnim.isPlaying == false)
				{
				CineCam.enabled = false;
				CinePlaying = false;
				LockInput = false;
				ViewCam.enabled = true;
				}
			}
			foreach(GameBase c in Conditions)
			{
				if(CheckCondition(c))
				{
					if(c.RunOnce)
					{
						// Removing an item ends the loop with break, because continuing a foreach
						// over a changed List would throw; at most one RunOnce condition is
						// removed per frame.
						Conditions.Remove(c);
						break;
					}
				}	
			}
		}
	}
}
