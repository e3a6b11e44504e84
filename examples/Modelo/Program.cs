/*
 * Runs as top-level statements. Every printed field comes from the deserialized copy, so anything
 * the DireccionTutor mapping or the JSON round trip loses or changes shows in the output instead
 * of the values set here.
 */
using System;
using IxraNix.Neg.Principal;
using RalvaVik;

// Maps an address to a guardian's address and back, then round-trips it through GTools' JSON.
var direccion = new Direccion
{
    Id = Guid.NewGuid(),
    IdObtejoPrincipal = Guid.NewGuid(),
    IdDireccionObjeto = Guid.NewGuid(),
    CalleNumeroPisoPuerta = "Calle Mayor 1, 2º B",
    CodPostal = "50001",
    Poblacion = "Zaragoza",
    Provincia = "Zaragoza",
    Pais = "España",
    TelefonoDireccion = "976000000"
};

var tutor = new DireccionTutor(direccion);
string json = GTools.Serializar(tutor.ToDireccion());
var leida = GTools.Deserializar<Direccion>(json);

Console.WriteLine("JSON: " + json);
Console.WriteLine($"Tutor {new DireccionTutor(leida).IdTutor} ({leida.TipoObjeto}): {leida.CalleNumeroPisoPuerta}, {leida.CodPostal} {leida.Poblacion} ({leida.Provincia}, {leida.Pais}) tel. {leida.TelefonoDireccion}");
