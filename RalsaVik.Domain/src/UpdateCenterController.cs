/*
 * Runs an update by loading LibUpdateCenter.dll through reflection. It calls the library
 * Controller's Atualizar with the machine name, a fixed label and this assembly's version, then
 * returns its AtualizacaoDisponivel result. NoUpdate.cfg in the working directory skips all of
 * this and returns false. AtualizarAgente also copies a staged RalsaVik.Domain.dll in from the
 * Update folder.
 */
#region Imports

using System;
using System.IO;
using System.Reflection;
using System.ServiceProcess;

#endregion

namespace RalsaVik.Domain
{
    public class UpdateCenterController
    {
        string Diretorio;

        public UpdateCenterController(string diretorio)
        {
            this.Diretorio = diretorio;
        }

        public void AtualizarUpdateSvc()
        {
        }

        /// <summary>
        /// Runs the update, then swaps RalsaVik.Domain.dll only when both the new dll and
        /// AtualizacaoConcluida.dat exist. Update is then emptied so the swap is not repeated.
        /// </summary>
        public void AtualizarAgente()
        {
            // The returned flag is ignored, and the swap below depends only on the staged files.
            AtualizarVersao(this.Diretorio);


            File.WriteAllText(System.IO.Path.Combine(this.Diretorio, "TesteAssembly.txt"), "");

            var dirUp = System.IO.Path.Combine(this.Diretorio, @"Update");

            var fileOrig = System.IO.Path.Combine(dirUp, "RalsaVik.Domain.dll");
            var fileDest = System.IO.Path.Combine(this.Diretorio, @"RalsaVik.Domain.dll");

            var fileFlag = System.IO.Path.Combine(dirUp, "AtualizacaoConcluida.dat");

            if (!File.Exists(fileOrig) || !File.Exists(fileFlag))
                return;

            // File.Copy without overwrite throws when the target exists, hence the delete first.
            if (File.Exists(fileDest))
                File.Delete(fileDest);

            File.Copy(fileOrig, fileDest);

            // Only files directly in Update are removed, and subfolders stay.
            var files = Directory.GetFiles(dirUp);
            foreach (var file in files)
                File.Delete(file);
        }

        public bool Atualizar()
        {
            return AtualizarVersao(this.Diretorio);
        }

        public static bool AtualizarVersao()
        {
            return UpdateCenterController.AtualizarVersao(null);
        }

        public static bool AtualizarVersao(string dir)
        {

            if (File.Exists("NoUpdate.cfg"))
                return false;

            var arr = new object[]
            {
                System.Environment.MachineName,
                "VeldalioInt",
                Assembly.GetExecutingAssembly().GetName().Version.ToString()
            };

            var pathDll = "LibUpdateCenter.dll";

            // With a null dir, the library is loaded relative to the current directory.
            if (dir != null)
                pathDll = Path.Combine(dir, pathDll);

            var assemblyCenter = Assembly.LoadFrom(pathDll);

            // If the type is missing, GetType returns null and CreateInstance throws.
            var type = assemblyCenter.GetType("LibUpdateCenter.Controller");

            object obj = System.Activator.CreateInstance(type);

            type.InvokeMember("Atualizar", BindingFlags.InvokeMethod, null, obj, arr);

            // The library's method must return a bool for this cast to succeed.
            var ok = (bool)type.InvokeMember("AtualizacaoDisponivel", BindingFlags.InvokeMethod, null, obj, null);

            return ok;
        }
    }
}
