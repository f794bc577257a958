/*
 * Raises the capacity limits of the two item prototypes with IDs 2104 and 2103 by factors set in
 * the config file. Awake binds four integer entries. Start registers two handlers with LDBTool's
 * EditDataAction, which passes each Proto to both handlers. Each handler ignores every Proto
 * except its own ID and overwrites that item's prefabDesc limits from the current config values.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using xiaoye97;

namespace MegaLS
{
    [BepInDependency("me.xiaoye97.plugin.Dyson.LDBTool", BepInDependency.DependencyFlags.HardDependency)]
    [BepInPlugin("com.evlalin.MegaLS", "MegaLS", "1.3")]
    public class MegaLS : BaseUnityPlugin
    {
        /// <summary>
        /// These fields are static, so the instance handlers can read them. They are read only when
        /// the handlers run, never at bind time.
        /// </summary>
        private static ConfigEntry<int> ILSMultiple;
        private static ConfigEntry<int> PLSMultiple;
        private static ConfigEntry<int> ILSSlot;
        private static ConfigEntry<int> PLSSlot;

        //配置文件:初始化

        public void Awake()
        {
            // Bind uses the default value unless the config file already holds the key.
            ILSMultiple = Config.Bind<int>("ILSx星际物流站","ILSMultiple星际物流站倍数", 5, "在这里设置你的星际物流站仓储最大量倍数，最大仓储量=倍数X10000，飞机数=倍数X10，无人机数=倍数X50.The max items amount of ILS=10000*ILSMultiple,max ship amount = 50*ILSMultiplemax ship amount = 50*ILSMultiple");
            PLSMultiple = Config.Bind<int>("PLSx行星物流站", "PLSMultiple行星物流站倍数", 5, "在这里设置你的行星物流站仓储最大量倍数，最大仓储量=倍数X5000，无人机数=倍数X50.The max items amount of PLS=10000*PLSMultiple,max ship amount = 50*PLSMultiple");
            ILSSlot=Config.Bind<int>("ILSx星际物流站", "ILS max slots星际物流站最大物流种类", 6, "在这里设置你的星际物流站物品最大种类数，最大为6（超过6即开启梦幻模式）");
            PLSSlot=Config.Bind<int>("PLSx星际物流站","PLS max slots行星物流站最大物流种类" , 6, "在这里设置你的行星物流站物品最大种类数，最大为6（超过6开启梦幻模式）");
        }
        public void Start()
        {
            // Subscribed in Start, which Unity calls after Awake, so the handlers never read
            // unbound config entries.
            //读表MOD调用
            LDBTool.EditDataAction += maxILS;
            LDBTool.EditDataAction += maxPLS;
            Harmony.CreateAndPatchAll(typeof(MegaLS));
        }
        public void maxILS(Proto prt)
        {
            // The pattern match also binds itemProto, so only an ItemProto with this exact ID is
            // changed.
            if (prt is ItemProto itemProto && prt.ID == 2104)
            {
                // With the default multiple of 5, this gives 50000 items, 50 ships and 250 drones.
                itemProto.prefabDesc.stationMaxItemCount = 10000 * ILSMultiple.Value;
                itemProto.prefabDesc.stationMaxShipCount= 10 * ILSMultiple.Value;
                itemProto.prefabDesc.stationMaxDroneCount = 50 * ILSMultiple.Value;
                // A slot count of 0, a negative count or any count above 6 falls back to one item
                // kind.
                if (ILSSlot.Value < 1 || ILSSlot.Value > 6)
                {
                    itemProto.prefabDesc.stationMaxItemKinds=1;
                    
                }
                else
                {
                    itemProto.prefabDesc.stationMaxItemKinds = ILSSlot.Value;
                }
            }
            
        }
        public void maxPLS(Proto prt)
        {
            if (prt is ItemProto itemProto && prt.ID == 2103)
            {
                // With the default multiple of 5, this gives 25000 items and 250 drones. The ship
                // count is left unchanged.
                itemProto.prefabDesc.stationMaxItemCount = 5000 * PLSMultiple.Value;
                
                itemProto.prefabDesc.stationMaxDroneCount = 50 * PLSMultiple.Value;
                // Out-of-range slot counts use the same fallback to 1 as the first handler.
                if (PLSSlot.Value < 1||PLSSlot.Value>6)
                {
                    itemProto.prefabDesc.stationMaxItemKinds = 1;
                   
                }
                else
                {
                    itemProto.prefabDesc.stationMaxItemKinds = PLSSlot.Value;
                }
            }
            
        }
       
      
    }



}
