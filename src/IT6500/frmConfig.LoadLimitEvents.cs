/*
 * Handles edits to the configuration form's load-limit, protection and resistance controls by
 * sending each new value to the instrument and recording it in the shared configuration. Every
 * handler returns at once while FInitSet is true. Otherwise it takes GlobalVariable.LockSession,
 * sends a text command through IteVirtualLayerClass.IteDC_WriteCmd to FiHardwareAddr, stores the
 * value in GlobalVariable.ConfigParamter, and releases the lock in a finally block. Because the
 * store comes after the write, a write that throws leaves the stored value unchanged. The three
 * limit handlers also move the matching set-point control's bound to the new limit.
 */
using System;
using System.Windows.Forms;



namespace IT6500
{
    public partial class frmConfig : System.Windows.Forms.Form
    {
    
        /// <summary>
        /// This is the only handler here with a catch. Any exception from the write or the store is
        /// swallowed, the lock is still released in finally, and the method returns without
        /// changing the set-point bound.
        /// </summary>
        private void edtLoadLimitIMin_OnChange(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
            
            try
            {
                // Blocks until no other user holds the session, so this command cannot interleave
                // with another write on the same instrument.
                GlobalVariable.LockSession.WaitOne();
                // The value is appended in its default string form, which follows the current
                // culture; with a value of 2.5 this sends "LOAD:CURR:MIN 2.5".
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:CURR:MIN " + edtLoadLimitIMin.Value);
                GlobalVariable.ConfigParamter.Load.fLimitIMin = edtLoadLimitIMin.Value;
                
            }
            catch
            {
                return;
            }


            finally
            {
                // Runs on both the normal path and the caught path, so each WaitOne above is
                // matched by exactly one Set.
                GlobalVariable.LockSession.Set();
            }
            
            
            // Reached only when the write and store succeeded; it sets the current set-point
            // control's lower bound to the new minimum.
            edtLoadISet.ValueMin = edtLoadLimitIMin.Value;

        }
    

        /// <summary>
        /// There is no catch here, so an exception from the write propagates to the caller once
        /// finally has released the lock.
        /// </summary>
        private void edtLoadLimitPMax_OnChange(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:POW:MAX " + edtLoadLimitPMax.Value);
                GlobalVariable.ConfigParamter.Load.fLimitPMax = edtLoadLimitPMax.Value;
            }
            
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // This runs after the lock is released and only when the write did not throw, so a
            // lowered set-point reaches the instrument through its own handler.
            edtLoadPSet.ValueMax = edtLoadLimitPMax.Value;
        }
    
        private void edtLoadLimitPMin_OnChange(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
            
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:POW:MIN " + edtLoadLimitPMin.Value);
                GlobalVariable.ConfigParamter.Load.fLimitPMin = edtLoadLimitPMin.Value;
            }
            
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // The power set-point's lower bound follows the new minimum only when the write
            // did not throw, after the lock is released.
            edtLoadPSet.ValueMin = edtLoadLimitPMin.Value;
        }
    
        /// <summary>
        /// The on/off radio pairs send a fixed state of 1 or 0 instead of reading a control value,
        /// and store the matching boolean in Load.bOCPOn.
        /// </summary>
        private void rdbLoadOCPOn_Click(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
            
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:CURR:PROT:STAT 1");

                GlobalVariable.ConfigParamter.Load.bOCPOn = true;
            }
            
            finally
            {
                GlobalVariable.LockSession.Set();
            }

        }
    
        private void rdbLoadOCPOff_Click(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
            
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:CURR:PROT:STAT 0");
                GlobalVariable.ConfigParamter.Load.bOCPOn = false;
            }
            
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            
        }
    
        /// <summary>
        /// Unlike the limit handlers, the protection threshold and delay handlers adjust no other
        /// control; they only send the value and store it.
        /// </summary>
        private void edtLoadOCPCurrent_OnChange(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
            
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:CURR:PROT " + edtLoadOCPCurrent.Value);
                GlobalVariable.ConfigParamter.Load.fOCPA = edtLoadOCPCurrent.Value;

            }
            
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }
    
        private void edtLoadOCPTime_OnChange(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
            
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:CURR:PROT:DEL " + edtLoadOCPTime.Value);
                GlobalVariable.ConfigParamter.Load.fOCPDelay = edtLoadOCPTime.Value;
            }
            
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            
        }
    
        /// <summary>
        /// Same pattern as the OCP pair, but for power protection, stored in Load.bOPPOn.
        /// </summary>
        private void rdbLoadOPPOn_Click(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
                
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:POW:PROT:STAT 1");
                GlobalVariable.ConfigParamter.Load.bOPPOn = true;
            }
            
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            
        }
    
        private void rdbLoadOPPOff_Click(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
            
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:POW:PROT:STAT 0");
                GlobalVariable.ConfigParamter.Load.bOPPOn = false;
            }
            
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            
        }
    
        private void edtLoadOPPPower_OnChange(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
            
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:POW:PROT " + edtLoadOPPPower.Value);
                GlobalVariable.ConfigParamter.Load.fOPPP = edtLoadOPPPower.Value;
            }
            
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            
        }
    
        private void edtLoadOPPTime_OnChange(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
            
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:POW:PROT:DEL " + edtLoadOPPTime.Value);
                GlobalVariable.ConfigParamter.Load.fOPPDelay = edtLoadOPPTime.Value;
                
            }
            
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            
        }
    
        /// <summary>
        /// Stores into the Source section of the shared configuration rather than Load, using a
        /// "Res" command followed by the value.
        /// </summary>
        private void edtResistance_OnChange(System.Object sender, System.EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }
            
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "Res " + edtResistance.Value);
                GlobalVariable.ConfigParamter.Source.fResistance = edtResistance.Value;
            }
            
            finally
            {
                GlobalVariable.LockSession.Set();
            }
           
        }
    }
}
