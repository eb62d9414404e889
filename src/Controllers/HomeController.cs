/*
 * Serves the page and form actions for library records, each of which creates a fresh BBiblioteca
 * for its data work. Index loads the record list. The add, delete and update POST actions run one
 * business call, store a success or error message in TempData and redirect back to Index, which
 * renders that message. _Agregar and EditarGet fill ViewBag with four SelectLists for the Sala,
 * Estante, Librero and Posicion dropdowns, and EditarGet also preselects the edited record's
 * current values.
 */
using Examen.Biblioteca.Business;
using Examen.Biblioteca.Business.Entity;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace WebBiblioteca.Controllers
{
    public class HomeController : Controller
    {
        [HttpGet]
        public ActionResult Index()
        {
            // Starting with an empty list means that if obtener throws, the catch branch still
            // passes a non-null model to the view.
            List<EBiblioteca> l = new List<EBiblioteca>();
            try
            {
                BBiblioteca b = new BBiblioteca();
                l = b.obtener();

                List<EBiblioteca> listaBiblioteca = new BBiblioteca().obtener();
                // Index reads this count message on the same request it is set, alongside any
                // message left in TempData by a previous redirect.
                TempData["read"] = "lacantidad de registros son " + l.Count.ToString();
                return View(l);
            }
            catch (Exception x)
            {
                // Only the exception text reaches the user; the view renders whatever list was
                // assigned before the failure.
                TempData["error"] = x.Message;
                return View(l);
            }
        }

        [HttpGet]
        public PartialViewResult _Agregar()
        {
            // Each SelectList takes its option value from the "id" property and its text from the
            // property named after the dropdown.
            ViewBag.idSala = new SelectList(new BBiblioteca().obtenerSala(), "id", "Sala");
            ViewBag.idEstante = new SelectList(new BBiblioteca().obtenerEstante(), "id", "Estante");
            ViewBag.idLibrero = new SelectList(new BBiblioteca().obtenerLibrero(), "id", "Librero");
            ViewBag.idPosicion = new SelectList(new BBiblioteca().obtenerPosicion(), "id", "Posicion");
            return PartialView("~/Views/Home/_Agregar.cshtml");
        }

        [HttpPost]
        public ActionResult AgregarPost(EBiblioteca e)
        {
            try
            {
                BBiblioteca datos = new BBiblioteca();
                datos.Agregar(e);
                TempData["create"] = " Se Agrego con Exito";
                // Redirecting rather than rendering lets the TempData message survive exactly one
                // more request, so Index shows it after the redirect.
                return RedirectToAction("Index");
            }
            catch (Exception x)
            {
                // Failures also redirect to Index, so the add form is not redisplayed with the
                // submitted values.
                TempData["error"] = "error:" + x.Message;
                return RedirectToAction("Index");
            }
        }
        [HttpPost]
        public ActionResult EliminarPost(EBiblioteca e)
        {
            try
            {
                BBiblioteca datos = new BBiblioteca();
                datos.Eliminar(e);
                TempData["delete"] = "Se Elimino con Exito";
                return RedirectToAction("Index");
            }
            catch (Exception x)
            {
                TempData["error"] = x.Message;
                return RedirectToAction("Index");
            }
        }


        [HttpGet]
        public ActionResult EditarGet(int id)
        {
            BBiblioteca datos = new BBiblioteca();
            EBiblioteca l = datos.Obtener(id);

            // The fourth argument preselects the option whose id equals the loaded record's
            // current value.
            ViewBag.idSala = new SelectList(new BBiblioteca().obtenerSala(), "id", "Sala", l.IdSala);
            ViewBag.idEstante = new SelectList(new BBiblioteca().obtenerEstante(), "id", "Estante", l.IdEstante);
            ViewBag.idLibrero = new SelectList(new BBiblioteca().obtenerLibrero(), "id", "Librero", l.IdLibrero);
            ViewBag.idPosicion = new SelectList(new BBiblioteca().obtenerPosicion(), "id", "Posicion", l.IdPosicion);
            return View(l);
        }

        [HttpPost]
        public ActionResult Actualizar(EBiblioteca e)
        {
            try
            {
                BBiblioteca datos = new BBiblioteca();
                datos.Actualizar(e);
                TempData["update"] = "Se Actualizo con Exito";
                return RedirectToAction("Index");
            }
            catch (Exception x)
            {
                TempData["error"] = x.Message;
                return RedirectToAction("Index");
            }
        }
    }
}
