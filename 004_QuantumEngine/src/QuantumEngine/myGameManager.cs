/*
 * Keeps shared game state for quests, cinematics, actors and navigation in one GameManager reached
 * through the static Active field. StartManager or Start sets that instance. SetCine,
 * RegisterQuest and CompleteRunningQuests work through Active, so calling them before it is set
 * throws a null reference exception. Quests enter RunningQuests through RegisterQuest and leave
 * through CompleteRunningQuests, while Update hands each frame to UpdateCine.
 */
using System;
using System.Collections.Generic;

//game manager

namespace QuantumEngine
{
    /// <summary>
    /// Group is 0 and the rest count up from it, so Converse is 1 and Condtional is 6.
    /// </summary>
    public enum QuestKind { Group = 0, Converse, Direction, Cinematic, Start, Fin, Condtional }

    
    public class GameManager
    {
        public String CineName;
        public bool CinePlaying;
        public GameObj ActiveQuest = null;
        public GameObj ActiveElement = null;
        public GameObj NaviRoot;
        public GameObj ActorRoot;
        public List<GameObj> ActorsList;
        public GameObj[] AllCams;
        public GameObj QuestRoot;
        public GameObj CineRoot;

        /// <summary>
        /// CurCine, CineIndex and CineSubBegun mark the current cinematic and the position within
        /// it; SetCine resets the last two whenever a new one is chosen.
        /// </summary>
        public GameObj CurCine;
        public int CineIndex = 0;
        public bool CineSubBegun = false;
        /// <summary>
        /// Each call to StartManager or Start replaces this instance, so the last one set wins.
        /// </summary>
        public static GameManager Active;

        public GameObj PlayerActor; // The player actor
        public List<GameObj> StartUpEvents;
        public List<GameObj> Conditions;
        //Base Template
        public GameObj BaseTemplate;

        public float FadeTime = 0f;
        public float FadeStart = 0f;

        //quest management
        public List<GameObj> RunningQuests = new List<GameObj>();

        bool mCreateQuest = false;
        bool startedup = false;
        public enum EventType { AcquiredItem, LostItem, FoundActor, LostActor, ActorDisabled, ActorEnabled }

        /// <summary>
        /// Static, so one flag is shared by every GameManager and checked in Update.
        /// </summary>
        public static bool LockInput = false;
        public static void StartManager()
        {
            GameManager.Active = new GameManager();
        }

        public static void CreateQuest()
        {
        }

        //these exist just for convience
        public static void SetCine(GameObj b)
        {
            Active.CurCine = b;
            Active.CineIndex = 0;
            Active.CineSubBegun = false;

        }

        public static void RegisterQuest(GameObj q)
        {
            Active.RunningQuests.Add(q);
        }

        /// <summary>
        /// With params, a call with no objects passes an empty array to DoEvents.
        /// </summary>
        public static void ProcessEvent(EventType e, params GameObj[] a)
        {
               DoEvents(e, a);
        }

        public static void CompleteRunningQuests(List<GameObj> q)
        {
            // Each quest is removed from RunningQuests before CompleteQuest runs on it; Remove
            // drops only the first match and skips unregistered quests. Passing RunningQuests
            // itself as q would skip entries, since removal shifts the list being walked.
            for (int i = 0; i < q.Count; i++)
            {
                GameManager.Active.RunningQuests.Remove(q[i]);
                CompleteQuest(q[i]);
            }
        }

        public static void CompleteQuest(GameObj q)
        {
        }

        public static void DoEvents(EventType e, GameObj[] a)
        {
            List<GameObj> complete = null;
            
        }


        // Use this for initialization
        void Start()
        {
            GameManager.Active = this;
        }

        public void GeneratePaths()
        {
        }

        void GeneratePointJunctions(GameObj p)
        {
        }


        public bool PointVisible(GameObj f, GameObj t)
        {
            return true;
        }

        public void NextPoint(GameObj f, GameObj t, List<GameObj> pl, List<GameObj> ex)
        {
        }

        public void StartCine(String name, bool useCineCam)
        {
        }

        public void RunPacket(GameObj p)
        {
        }

        public bool CheckCondition(GameObj c)
        {
            return false;
        }

        void OnGUI()
        {
        }

        public void UpdateCine()
        {
        }

        void UpdateEditors()
        {

        }


        // Update is called once per frame
        void Update()
        {
            // UpdateCine runs before the LockInput check, so cinematics advance even while input
            // is locked.
            UpdateCine();
            if (LockInput == true)
            {
               
            }
        }

        
    }
}
