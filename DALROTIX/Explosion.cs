/*
 * Flattens a bill of materials into a DALROTIXAssy data set while the base Quick.Assembly walks
 * the tree. Explode writes one MasterData row for the top item and then hands the walk to
 * base.Explode. ExplodeWorkLevel writes one AssyData row for each component it is given.
 * ExplodeUpLevel returns a new Explosion over a component that shares the same data set, so rows
 * from every level gather in one place. Custom field maps are held in a static array that is
 * loaded once and applied to both kinds of row: each map of the Item option type copies a field
 * value into the column its OptionValue names.
 */
using System;
using DALROTIX.Quick;

namespace DALROTIX
{
    public class Explosion : DALROTIX.Quick.Assembly
    {
        // DALROTIX.Quick.Assembly is the class that Explosion piggy backs.
        #region ---------Class Level Declarations-----------

        private DALROTIXAssy dsTreeData;
        /// <summary>
        /// Shared by every instance and loaded only by the session constructor while it is still
        /// null, so the maps are read once per process and are not reloaded afterwards.
        /// </summary>
        private static ParmletQValue[] custMaps;

        #endregion

        /// <summary>
        /// A null tree data set is replaced with an empty DALROTIXAssy, so an instance built here
        /// always has tables to add rows to.
        /// </summary>
        public Explosion(DALROTIX.Quick.Session inSession, DALROTIXAssy inTreeData)
            : base(inSession)
        {
            if (inTreeData == null)
            {
                dsTreeData = new DALROTIXAssy();
            }
            else
            {
                dsTreeData = inTreeData;
            }

            if (custMaps == null)
            {
                custMaps = GetCustomFieldMaps();
            }
        }

        /// <summary>
        /// Builds the explosion for a component by copying the item's raw data and serial. It keeps
        /// the caller's data set as given, so the component's rows join the parent's tables, and it
        /// relies on custom maps already loaded by the other constructor.
        /// </summary>
        public Explosion(DALROTIX.Quick.Item inItem, DALROTIXAssy inTreeData)
            : base(inItem.CurrentSession)
        {
            TransferIn(inItem.Data);
            this.Serial = inItem.Serial;
            dsTreeData = inTreeData;
        }

        public override void Explode(bool reset, double startQuantity, bool fullLevel, ref bool startup)
        {
            // The row is created from the table but is attached only by Rows.Add below. If filling
            // it throws, the error is logged, the row is never added, and the walk still goes on
            // through base.Explode.
            DALROTIXAssy.MasterDataRow masterRow = dsTreeData.MasterData.NewMasterDataRow();

            if (custMaps != null)
            {
                for (int i = 0; i < custMaps.Length; i++)
                {
                    try
                    {
                        // Only maps of the Item option type apply. For each one, the item's field
                        // for the mapped classification is written into the column named by
                        // OptionValue. A missing column or a bad value throws, which is logged,
                        // and only that map is skipped.
                        if (custMaps[i].OptionType == DALROTIX.Quick.enQParmUserType.Item)
                        {
                            string thisValue = this.getField(custMaps[i].mapClassification());
                            string thisColumn = custMaps[i].OptionValue;

                            masterRow[thisColumn] = thisValue;
                        }
                    }
                    catch (Exception ex)
                    {
                        DALROTIXInfo.CurrentLogger.logError(ex.Message);
                    }
                }
            }

            try
            {
                masterRow.ItemID = this.FullName;
                masterRow.Description = this.Description;
                masterRow.SalesPrice = this.SalesPrice;
                masterRow.AverageCost = this.AverageCost;
                masterRow.PreferredVendor = this.PreferredVendorName;
                
                masterRow.ItemCost = this.PurchaseCost;
                masterRow.QuantityOnHand = this.QuantityOnHand;
                masterRow.ReorderBuildPoint = this.ReorderBuildPoint;
                masterRow.PurchaseDescription = this.PurchaseDescription;
                masterRow.QuantityOnPO = this.QuantityOnOrder;
                masterRow.QuantityOnSO = this.QuantityOnSaleOrder;
                masterRow.IsActive = this.IsActive;
                masterRow.ManPartNumber = this.ManufacturersPartNumber;
                dsTreeData.MasterData.Rows.Add(masterRow);
            }
            catch (Exception ex)
            {
                DALROTIXInfo.CurrentLogger.logCritical(string.Format("Explosion.Explode: {0}", ex.Message));
            }

            // The tree walk itself is done by the base class, with all arguments passed through
            // unchanged.
            base.Explode(reset, startQuantity, fullLevel, ref startup);
        }

        protected override DALROTIX.Quick.Assembly ExplodeUpLevel(DALROTIX.Quick.Item compItem, int level)
        {
            // The child explosion writes into this instance's dsTreeData, which keeps all nested
            // levels in one data set.
            return new Explosion(compItem, dsTreeData);
        }

        protected override void ExplodeWorkLevel(string mainAssyName, DALROTIX.Quick.BOMComponent comp, double QtyRequired, double QtyToBuild, bool fullLevel, int level)
        {
            // One AssyData row per component, filled from the component's item, with this instance
            // as its parent. MasterItemID carries the top assembly name, so rows from any depth
            // can be grouped by it.
            DALROTIXAssy.AssyDataRow dataRow = dsTreeData.AssyData.NewAssyDataRow();

            if (custMaps != null)
            {
                for (int i = 0; i < custMaps.Length; i++)
                {
                    try
                    {
                        if (custMaps[i].OptionType == DALROTIX.Quick.enQParmUserType.Item)
                        {
                            // Custom maps here read from the component's item, not from this
                            // parent instance as they do in Explode.
                            string thisValue = comp.ComponentItem.getField(custMaps[i].mapClassification());
                            string thisColumn = custMaps[i].OptionValue;

                            dataRow[thisColumn] = thisValue;
                        }
                    }
                    catch (Exception ex)
                    {
                        DALROTIXInfo.CurrentLogger.logError(ex.Message);
                    }
                }
            }

            try
            {
                dataRow.MasterItemID = mainAssyName;
                dataRow.ItemID = comp.ComponentItem.FullName;
                dataRow.ParentID = this.FullName;
                dataRow.ItemSerial = comp.ComponentItem.Serial.ToString();
                // ItemSerial and ParentSerial link each row to its parent's row; the parent serial
                // is the one copied in by the item constructor.
                dataRow.ParentSerial = this.Serial.ToString();

                dataRow.Level = comp.WorkingLevel;
                dataRow.Quantity = comp.Quantity;
                dataRow.QuantityExtended = QtyRequired;
                dataRow.Description = comp.ComponentItem.Description;
                dataRow.Type = comp.ComponentType().ToString();
                dataRow.AverageCost = comp.ComponentItem.AverageCost;
                dataRow.SalesPrice = comp.ComponentItem.SalesPrice;
                dataRow.ItemCost = comp.ComponentItem.PurchaseCost;
                dataRow.PreferredVendor = comp.ComponentItem.PreferredVendorName;
                dataRow.QuantityOnHand = comp.ComponentItem.QuantityOnHand;
                dataRow.ManPartNumber = comp.ComponentItem.ManufacturersPartNumber;
                dataRow.ReorderBuildPoint = comp.ComponentItem.ReorderBuildPoint;
                dataRow.PurchaseDescription = comp.ComponentItem.PurchaseDescription;
                dataRow.QuantityOnPO = comp.ComponentItem.QuantityOnOrder;
                dataRow.QuantityOnSO = comp.ComponentItem.QuantityOnSaleOrder;
                dataRow.IsActive = comp.ComponentItem.IsActive;
                dataRow.ItemUOM = comp.ComponentItem.UnitOfMeasure;
                dataRow.ItemUOMBase = DALROTIX.Quick.UnitOfMeasure.BaseUnit(comp.ComponentItem.UnitOfMeasure);

                ////Add the Bill of Material parameters
                dataRow.Sequence = comp.Sequence;
                dataRow.Designator = comp.Designator;
                dataRow.Note = comp.Note;

                string txtLevel;
                // Levels from 10 upward get a plus sign. LevelText is then left padded with dots
                // to the level plus one: level 3 gives "...3", and level 12 gives "+12" padded to
                // 13 characters, which is ten dots followed by "+12".
                if (comp.WorkingLevel < 10)
                {
                    txtLevel = comp.WorkingLevel.ToString();
                }
                else
                {
                    txtLevel = string.Format("+{0}", comp.WorkingLevel);
                }
                dataRow.LevelText = txtLevel.PadLeft(comp.WorkingLevel + 1, '.');
                
                dsTreeData.AssyData.Rows.Add(dataRow);
            }
            catch (Exception ex)
            {
                DALROTIXInfo.CurrentLogger.logCritical(string.Format("Explosion.ExplodeWorkLevel: {0}", ex.Message));
            }
        }
    }

}
