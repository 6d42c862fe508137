/*
 * Per-world working state for a staged process: nine Callback delegates bound to Step1 through
 * Step9, three contact lists and six body lists, a square int matrix, and three maps keyed by
 * ObjectData or long. currentObject starts null.
 */
namespace Core
{
    internal sealed partial class SceneData2
    {
        PhysicsWorld scene;
        ObjectData currentObject;

        Callback callback1;
        Callback callback2;
        Callback callback3;
        Callback callback4;
        Callback callback5;
        Callback callback6;
        Callback callback7;
        Callback callback8;
        Callback callback9;

        ItemList<Contact> contactList1;
        ItemList<Contact> contactList2;
        ItemList<Contact> contactList3;

        ItemList<Body> bodyList1;
        ItemList<Body> bodyList2;
        ItemList<Body> bodyList3;
        ItemList<Body> bodyList4;
        ItemList<Body> bodyList5;
        ItemList<Body> bodyList6;

        /// <summary>
        /// matrixSize holds the side length that matrix was allocated with.
        /// </summary>
        int[,] matrix;
        int matrixSize;

        /// <summary>
        /// pairMap keeps insertion order, while pairLookup is an unordered map of the same key and
        /// value types.
        /// </summary>
        public OrderedHashMap<ObjectData, ObjectData> pairMap;
        public HashMap<long, BrPoolItem> keyMap;
        public HashMap<ObjectData, ObjectData> pairLookup;

        public SceneData2(PhysicsWorld scene)
        {
            this.scene = scene;
            currentObject = null;

            // Each delegate is built once and kept in a field, so handing it on later creates no
            // new delegate object each time.
            callback1 = new Callback(Step1);
            callback2 = new Callback(Step2);
            callback3 = new Callback(Step3);
            callback4 = new Callback(Step4);
            callback5 = new Callback(Step5);
            callback6 = new Callback(Step6);
            callback7 = new Callback(Step7);
            callback8 = new Callback(Step8);
            callback9 = new Callback(Step9);

            // One capacity sizes every list, every map and the matrix side, so the matrix holds
            // capacity squared ints; a capacity of 64 would give 4096 cells.
            int scaleup = Defaults.DefaultCapacity;

            contactList1 = new ItemList<Contact>(scaleup);
            contactList2 = new ItemList<Contact>(scaleup);
            contactList3 = new ItemList<Contact>(scaleup);

            bodyList1 = new ItemList<Body>(scaleup);
            bodyList2 = new ItemList<Body>(scaleup);
            bodyList3 = new ItemList<Body>(scaleup);
            bodyList4 = new ItemList<Body>(scaleup);
            bodyList5 = new ItemList<Body>(scaleup);
            bodyList6 = new ItemList<Body>(scaleup);

            matrixSize = Defaults.DefaultCapacity;
            matrix = new int[matrixSize, matrixSize];

            pairMap = new OrderedHashMap<ObjectData, ObjectData>(scaleup);
            keyMap = new HashMap<long, BrPoolItem>(scaleup);
            pairLookup = new HashMap<ObjectData, ObjectData>(scaleup);
        }
    }
}
