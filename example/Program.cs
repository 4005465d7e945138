/*
 * Reads a JSON array of DNS records from standard input with web serializer defaults and prints
 * each one's type, host, data and TTL.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Abstractions.Integrations.Domeneshop;

var records = JsonSerializer.Deserialize<List<DnsRecord>>(Console.In.ReadToEnd(), new JsonSerializerOptions(JsonSerializerDefaults.Web));
foreach (var record in records)
	Console.WriteLine($"{record.Type} {record.Host} {record.Data} {record.TimeToLive}");
