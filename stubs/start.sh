#!/usr/bin/env bash
# Start of JaltaVex.CloudUpdater.exe here, against the stand-ins of this folder:
#   stubs/start.sh                          UI mode (needs a terminal)
#   stubs/start.sh noui <version> [HH:mm]   e.g. noui 5.12.240301.0000beef
# On the first start (no run folder yet) it builds 007 and sets up, under $JALTAVEX_RUN
# (/tmp/jaltavex-run): an installed product at 5.12.240101.0000aaaa under system/ (SYSDIR, the
# updater in system/Updater), its services and their ImagePath in Mono's registry, the server
# folders (updater zip of the installed updater; builds 5.12.240301.0000beef and, older,
# 5.11.231101.0000dead), the database $JALTAVEX_DB (B3DNETDB; schema.sql and the installed
# product's rows) and the run config. Every start: PostgreSQL up, webserver.py on $JALTAVEX_PORT
# (8765) up, then the updater runs from system/Updater under Mono. Delete the run folder to start
# afresh.
set -euo pipefail
stubs=$(cd "$(dirname "$0")" && pwd)
run=${JALTAVEX_RUN:-/tmp/jaltavex-run} port=${JALTAVEX_PORT:-8765}
sys=$run/system upd=$run/system/Updater dbname=${JALTAVEX_DB:-B3DNETDB}
db="Host=localhost;Database=$dbname;Username=postgres;Password=postgres"
export PATH=$stubs/path:$PATH MONO_IOMAP=all MONO_REGISTRY_PATH=$run/registry \
  JALTAVEX_SERVICES_DIR=$run/services JALTAVEX_CALLS_LOG=$run/calls.log \
  PGHOST=localhost PGUSER=postgres PGPASSWORD=postgres

pg_ctlcluster $(pg_lsclusters -h | awk 'NR==1{print $1" "$2}') start 2>/dev/null || true

# The files of one product version $2 under $1, gateway folder $3 (the installed one is spelt as the
# code lower-cases its path).
product() {
  mkdir -p "$1"/{IIS/bin,IIS/Configs,Volumizer/Release,$3/release,MSIGenerator/x64,PatientPortal,ReferrerPortal,HTML5,OOConverter64}
  echo "$2" > "$1/IIS/SoftwareVer.txt"
  for f in IIS/bin/JaltaVex.Web.dll Volumizer/Release/3dnetvolumizerservice.exe $3/release/jaltavex.gatewaywinservice.exe \
           MSIGenerator/x64/JaltaVex.MSIServiceApp.exe PatientPortal/bin.dll ReferrerPortal/bin.dll HTML5/index.html OOConverter64/OOConverter.exe; do
    echo "$f $2" > "$1/$f"
  done
}
config() { # $1 a config with the old LINQ to SQL connection string, $2 more appSettings
  cat > "$1" <<CFG
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <connectionStrings>
    <add name="JaltaVex.Persistence.Properties.Settings.B3DNETDBConnectionString" connectionString="$db" />
  </connectionStrings>
  <appSettings>
$2  </appSettings>
  <runtime>
  </runtime>
</configuration>
CFG
}

if [ ! -d "$run" ]; then
  dotnet build "$stubs/../JaltaVex.CloudUpdater/JaltaVex.CloudUpdater.csproj" -v q -nologo
  mkdir -p "$upd" "$run"/{services,server/updater,server/builds,tracker,temp/Builds,audits}
  cp -r "$stubs/../JaltaVex.CloudUpdater/bin/Debug/net48/." "$upd/"

  # The installed product, its services, app pool and the programs it runs.
  product "$sys" 5.12.240101.0000aaaa gateway
  config "$sys/IIS/Web.config" '    <add key="ServerPublicName" value="https://pacs.example.test" />
    <add key="DeleteTempDownloadFilesService" value="1" />
    <add key="DeleteTempDownloadFilesServiceIntervalInMinutes" value="720" />
    <add key="SmtpPassword" value="mail-secret" />
'
  config "$sys/Volumizer/Release/quariDorVolumizerService.exe.config" '    <add key="JaltaVex.Persistence.Properties.Settings.B3DNETDBConnectionString1" value="old" />
'
  config "$sys/MSIGenerator/x64/JaltaVex.MSIServiceApp.exe.config" ''
  config "$sys/PatientPortal/Web.config" ''
  config "$sys/ReferrerPortal/Web.config" ''
  echo "custom" > "$sys/IIS/Configs/site.xml"
  mkdir -p "$sys/CMApp" && ln -s "$stubs/JaltaVex.ConnectionManager.exe" "$sys/CMApp/JaltaVex.ConnectionManager.exe"
  ln -s "$stubs/PsExec.exe" "$upd/PsExec.exe"
  printf 'pc1|/opt/updater/JaltaVex.CloudUpdater.exe\npc2|/opt/updater/JaltaVex.CloudUpdater.exe|admin|pc2-secret\n' > "$upd/MachinesToUpdate.txt"
  # appcmd's path under Mono is relative, system32\inetsrv\appcmd.exe: Mono wants the name as it stands
  # and runs the file at the path with '/'.
  mkdir -p "$run/system32/inetsrv"; ln -s "$stubs/appcmd.exe" "$run/system32/inetsrv/appcmd.exe"
  ln -s "$stubs/appcmd.exe" "$run/system32\\inetsrv\\appcmd.exe"
  printf 'Running\n' | tee "$run/services/JaltaVexGateway.service" "$run/services/OtherGateway.service" "$run/services/JaltaVexVolumizer.service" >/dev/null
  for s in JaltaVexGateway:"$sys\\gateway\\release\\JaltaVex.GatewayWinService.exe" OtherGateway:'/opt/other\Gateway\release\gw.exe'; do
    n=${s%%:*} d=$run/registry/LocalMachine/system/currentcontrolset/services/${n,,}; mkdir -p "$d"
    printf '<values>\n<value name="ImagePath" type="string">&quot;%s&quot;</value>\n</values>\n' "${s#*:}" > "$d/values.xml"
  done

  # The updater's version, the run config (every key at the run folder and the stand-ins) and its
  # AssemblyBindings, which equal the config's <runtime> so that a start does not restart.
  echo 1.01.240101.upd00001 > "$upd/SoftwareVer.txt"
  python3 - "$upd" "$run" "$port" "$db" "$dbname" <<'EOF'
import re, sys, xml.dom.minidom as dom
upd, run, port, db, dbname = sys.argv[1:6]
url = f'http://127.0.0.1:{port}'
sys_ = run + '/system'
keys = dict(UpdaterURL=url + '/updater', BuildsURL=url + '/builds', BuildsUsername='builds', BuildsPassword='builds-secret',
            TrackerURL=url, AuditPath=run + '/audits', TempFolder=run + '/temp/', ServerTempPath=run + '/temp/misc',
            SYSDIR=sys_, IISDIR=sys_ + '/IIS', UPDDIR=upd, MSIDIR=sys_ + '/MSIGenerator', VOLDIR=sys_ + '/Volumizer',
            HTML5DIR=sys_ + '/HTML5', PPORTALDIR=sys_ + '/PatientPortal', REFPORTALDIR=sys_ + '/ReferrerPortal', RENDIR='',
            OOCONVERTERDIR=sys_ + '/OOConverter64', CMDIR=sys_ + '/CMApp', GWDIR=sys_ + '/gateway',
            APPPOOLNAMESTOBERESTARTED='JaltaVexAppPool', SERVICESTOBERESTARTED='JaltaVexVolumizer', DBINSTANCE='localhost',
            DBNAME=dbname, SQLUSER='postgres', SQLPASSWORD='postgres', EnableDatabaseUpdate='1',
            LaunchCMonExitEnabled='1', EnableLanUpdaters='1', PrepareUpdate='0')
path = upd + '/JaltaVex.CloudUpdater.exe.config'
doc = dom.parse(path)
def add(parent, **attrs):
    e = parent.appendChild(doc.createElement('add'))
    for k, v in attrs.items():
        e.setAttribute(k, v)
    return e
cs = doc.getElementsByTagName('connectionStrings')[0]
for e in cs.getElementsByTagName('add'):
    cs.removeChild(e)
add(cs, name='B3DNETDB', providerName='PostgreSQL', connectionString=db)
settings = doc.getElementsByTagName('appSettings')[0]
found = {e.getAttribute('key'): e for e in settings.getElementsByTagName('add')}
for key, value in keys.items():
    (found.get(key) or add(settings, key=key)).setAttribute('value', value)
if not doc.getElementsByTagName('runtime'):
    doc.documentElement.appendChild(doc.createElement('runtime')).appendChild(doc.createTextNode('\n  '))
open(path, 'w').write(doc.toxml())
runtime = re.search(r'<runtime\s*/>|<runtime>.*</runtime>', open(path).read(), re.S).group(0)
open(upd + '/JaltaVex.CloudUpdater.AssemblyBindings', 'w').write(f'<?xml version="1.0" encoding="utf-8"?>\n<configuration>\n  {runtime}\n</configuration>\n')
EOF

  # The server: the installed updater as a zip; a newer build (its configs' AssemblyBindings, DB
  # scripts 002 and 003 to apply, a blank line between them) and an older one, as zips of files only.
  b=$run/temp/stage; product "$b/new" 5.12.240301.0000beef Gateway; product "$b/old" 5.11.231101.0000dead Gateway
  for f in IIS/Web Volumizer/Release/quariDorVolumizerService MSIGenerator/x64/JaltaVex.MSIServiceApp PatientPortal/Web ReferrerPortal/Web; do
    echo '<configuration><runtime><assemblyBinding xmlns="urn:schemas-microsoft-com:asm.v1" /></runtime></configuration>' > "$b/new/$f.AssemblyBindings"
  done
  mkdir -p "$b/new/DB"; printf 'update_001.sql\nupdate_002.sql\n\nupdate_003.sql\n' > "$b/new/DB/UpdaterScripts.txt"
  for n in 2 3; do
    printf "USE [B3DNETDB]\nGO\nINSERT INTO [DbVersion] ([VersionId], [Desc], [DateUpdated]) VALUES ('%s', 'update_00%s.sql', CURRENT_TIMESTAMP)\nGO\n" $n $n > "$b/new/DB/update_00$n.sql"
  done
  python3 - "$upd" "$b" "$run/server" <<'EOF'
import os, sys, zipfile
upd, stage, server = sys.argv[1:4]
def zipdir(src, dest, take=lambda n: True):
    with zipfile.ZipFile(dest, 'w', zipfile.ZIP_DEFLATED) as z:
        for d, _, files in os.walk(src):
            for n in files:
                if take(n):
                    z.write(os.path.join(d, n), os.path.relpath(os.path.join(d, n), src))
zipdir(upd, server + '/updater/1.01.240101.upd00001.zip', lambda n: n.endswith(('.dll', '.exe', 'SoftwareVer.txt', '.AssemblyBindings')) and n != 'PsExec.exe')
zipdir(stage + '/new', server + '/builds/5.12.240301.0000beef.zip')
zipdir(stage + '/old', server + '/builds/5.11.231101.0000dead.zip')
EOF
  rm -rf "$b"

  # The database: schema and the installed product's rows.
  # As the postgres user over the socket: PGHOST would send it over TCP, with a password not yet set.
  env -u PGHOST su postgres -c "psql -q -c \"ALTER ROLE postgres PASSWORD 'postgres'\" -c 'DROP DATABASE IF EXISTS \"$dbname\"' -c 'CREATE DATABASE \"$dbname\"'"
  psql -q -v ON_ERROR_STOP=1 -d "$dbname" -f "$stubs/schema.sql" -c "
    INSERT INTO \"DbVersion\" (\"VersionId\", \"Desc\", \"DateUpdated\") VALUES ('1', 'update_001.sql', now() - interval '60 days');
    INSERT INTO \"SwVersion\" (\"VersionNumber\", \"UpdatedDate\") VALUES ('5.12.240101.0000aaaa', now() - interval '60 days');
    INSERT INTO \"Study\" (\"StudyOuid\", \"OrgId\", \"EntityStatus\", \"IsFirstImageAdded\", \"StDate\") VALUES
      ('1.2.826.0.1.1', 'org1', 3, true, now() - interval '2 days'), ('1.2.826.0.1.2', 'org1', 3, true, now() - interval '1 day'),
      ('1.2.826.0.1.3', 'org1', 2, true, now()), ('1.2.826.0.1.4', 'org1', 3, false, now());
    INSERT INTO \"User\" (\"UserName\", \"Password\") VALUES ('3dnetmedical', 'cm&token='), ('admin', 'admin-secret');
    INSERT INTO \"OrgSetting\" (\"Dbid\", \"OrgId\", \"LoginAttemptsAllowed\") VALUES ('os1', 'org1', 5);
    INSERT INTO \"UserSetting\" (\"UserName\", \"UiCulture\") VALUES ('3dnetmedical', 'en-GB');"
fi

if ! { [ -f "$run/web.pid" ] && kill -0 "$(cat "$run/web.pid")" 2>/dev/null; }; then
  setsid python3 "$stubs/webserver.py" "$port" "$run/server/updater" "$run/server/builds" "$run/tracker" builds builds-secret \
    > "$run/web.port" 2> "$run/web.log" < /dev/null & echo $! > "$run/web.pid"
  until [ -s "$run/web.port" ]; do sleep 0.2; done
fi

cd "$run"
mono "$upd/JaltaVex.CloudUpdater.exe" "$@"
